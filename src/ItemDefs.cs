/*
 * Defines the game's fixed tables: a private ladder of base costs and income ratios held as
 * doubles, and several hundred public string constants that name items, techs, Mars projects,
 * accelerators, achievements, stats and store entries. Every member here is const or static, so
 * other code reads them through the ItemDefs type itself and needs no ItemDefs component in the
 * scene. The partial modifier lets other declarations of ItemDefs add to this same type, which is
 * how private constants such as the cost ladder can be read by methods declared elsewhere in the
 * class. The runtime state here is the static defs array and the two static store ItemInfo slots,
 * and init resets the ItemInfo registry by calling ItemInfo.Clean.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ItemDefs : MonoBehaviour
{
    /// <summary>
    /// First rung of a strictly rising ladder of eleven base costs. Each step grows by an uneven
    /// factor, for example 100 / 15 ≈ 6.67, 600 / 100 = 6 and 3000 / 600 = 5. A change to one rung
    /// alters the step into it and the step out of it, not just one value. The constants are
    /// private, so only code inside ItemDefs can read them.
    /// </summary>
    private const double BASECOST_1 = 15;
    private const double BASECOST_2 = 100;
    private const double BASECOST_3 = 600;
    /// <summary>
    /// 3000 to 10000 is the smallest step on the ladder, a factor of about 3.33, while 10000 to
    /// 40000 is a factor of 4.
    /// </summary>
    private const double BASECOST_4 = 3000;
    private const double BASECOST_5 = 10000;
    private const double BASECOST_6 = 40000;
    /// <summary>
    /// 40000 to 200000 is a factor of 5, and the next rung, 1666666, is about 8.33 times this one,
    /// so the steps widen again from here.
    /// </summary>
    private const double BASECOST_7 = 200000;
    private const double BASECOST_8 = 1666666;
    /// <summary>
    /// 73456789 is about 44.07 times BASECOST_8, the largest single step on the ladder; the rung
    /// after it is about 22.54 times this value.
    /// </summary>
    private const double BASECOST_9 = 73456789;
    /// <summary>
    /// 1655555505 still fits in an int, whose maximum is 2147483647, so this is the last rung that
    /// an int could hold.
    /// </summary>
    private const double BASECOST_10 = 1655555505;
    /// <summary>
    /// 67000000000 is about 40.47 times BASECOST_10 and about 31 times the int maximum. C# types
    /// the literal as long and widens it to double; every rung is far below 2^53, so each is stored
    /// as an exact double and comparisons between rungs are exact.
    /// </summary>
    private const double BASECOST_11 = 67000000000;
    private const double CIVDEX = 2.3F;
    /// <summary>
    /// Lowest of three ratio constants. Reading across the three: 8000 is 20 times 400, and 130000
    /// is 16.25 times 8000, so the third ratio is 325 times the first.
    /// </summary>
    private const double BASECOST_INCOME_RATIO = 400; 
    /// <summary>
    /// Twenty times BASECOST_INCOME_RATIO. Like the other ratios it is a double, so dividing a cost
    /// by it yields a fraction rather than an integer quotient.
    /// </summary>
    private const double BASECOST_INCOME_RATIO_POST_SING = 8000;
    /// <summary>
    /// 130000 is the largest ratio, 325 times BASECOST_INCOME_RATIO; as a double constant it is
    /// folded into the code that reads it at compile time.
    /// </summary>
    private const double BASECOST_INCOME_RATIO_MARS = 130000;


    /// <summary>
    /// Public const strings are copied into every call site at compile time, so a change to any
    /// value in this class takes effect in another assembly only after that assembly is rebuilt.
    /// Being const also lets these strings serve as switch case labels and attribute arguments,
    /// which static readonly fields cannot.
    /// </summary>
    public const string ITEM_ERROR = "item_error";
    
    //Additions
    public const string EFFECT_EVO_TAP = "effect_evo_tap";
    /// <summary>
    /// Eight constants in this group share the effect_ prefix, unlike the item_, tech_ and other
    /// prefixes below, so a prefix test on the string can tell them apart from item names.
    /// </summary>
    public const string EFFECT_EVO_OFFER = "effect_evo_offer";
    
    public const string EFFECT_IDEA_OFFER = "effect_idea_offer";
    public const string EFFECT_IDEA_TAP = "effect_idea_tap";
    
    public const string EFFECT_GAME_SPEED = "effect_game_speed";
    public const string EFFECT_EVO_TAP_PRECENT = "effect_evo_tap_precent";
    public const string EFFECT_IDEA_TAP_PRECENT = "effect_idea_tap_precent";
    
    public const string EFFECT_IDLE = "effect_idle";
    
    //Evolution
    public const string ITEM_AMINO_ACID = "item_amino_acid";
    /// <summary>
    /// Thirteen item_ constants from ITEM_AMINO_ACID to ITEM_HUMEN. The constant name and its
    /// string value can differ in spelling, so code that matches on the value must use the string
    /// as written here, not one rebuilt from the name.
    /// </summary>
    public const string ITEM_PROTEIN = "item_protein";
    public const string ITEM_PROKARYOTIC_CELL = "item_prokaryotic_cell";
    public const string ITEM_EUKAYOTIC_CELL = "item_eukayoitc_cell";  
    public const string ITEM_SPONGE = "item_sponge";  
    public const string ITEM_JELLY_FISH = "item_jelly_fish";  
    public const string ITEM_FLAT_WORM = "item_flat_worm";  
    public const string ITEM_FISH = "item_fish";  
    public const string ITEM_LIZARD = "item_lizard";  
    public const string ITEM_MAMMAL = "item_mammal";  
    public const string ITEM_PRIMATE = "item_primate";  
    public const string ITEM_MONKEY = "item_monkey";  
    public const string ITEM_HUMEN = "item_humen"; 
    
    //Tech
    public const string TECH_SURVIVAL = "tech_survival";
    /// <summary>
    /// Twenty tech_ constants. String comparison in C# is ordinal and case-sensitive by default
    /// with == and Equals, so a value must match character for character, including every
    /// underscore.
    /// </summary>
    public const string TECH_RELIGION = "tech_religion"; 
    public const string TECH_PRODUCTION = "tech_production";
    public const string TECH_CULTURE = "tech_culture";
    public const string TECH_WARFARE = "tech_warfare";
    public const string TECH_COMMUNICATION = "tech_communication";
    public const string TECH_EMPIRE = "tech_empire";
    public const string TECH_ECONOMY = "tech_economy"; 
    public const string TECH_SCIENTIFIC_REV = "tech_scientific_rev";
    public const string TECH_SCIENCE = "tech_science"; 
    public const string TECH_LIQUID_PROP = "tech_liquid_prop";
    public const string TECH_PARACHUTE = "tech_parachute"; 
    public const string TECH_ICBM = "tech_icbm";
    public const string TECH_SPACE_RACE = "tech_space_race";
    public const string TECH_APOLLO = "tech_apollo";
    public const string TECH_MASS_PRODUCTION = "tech_mass_production";
    public const string TECH_MASS_MEDIA = "tech_mass_media";
    public const string TECH_INFROMATION_TECHNOLIGY = "tech_information_technoligy";
    public const string TECH_EMERGENT_TECHNOLIGY = "tech_emergent_technoligy";
    public const string TECH_NEWSPAPER = "tech_newspaper";
    
    ////extra items
    public const string ITEM_SUN = "item_sun";
    /// <summary>
    /// Two more item_ constants; they share the prefix of the evolution group, so a prefix test
    /// alone does not separate them from it.
    /// </summary>
    public const string ITEM_EARTH = "item_earth";
    
    /// <summary>
    /// Start of a long run of item_ constants. Where a value and its constant name spell a word
    /// differently, the value is the one any stored or compared string has to match.
    /// </summary>
    public const string ITEM_PRIMORDIAL_SOUP = "item_primordial_soup"; 
    public const string ITEM_NUCLEOTIDES = "item_nucleotides"; 
    public const string ITEM_BACTERIUM = "item_bacterium";     
    public const string ITEM_DNA = "item_dna";
    public const string ITEM_VIRUS = "item_virus"; 
    public const string ITEM_MITOCHONDRIA = "item_mitochondria"; 
    public const string ITEM_NUCLUES = "item_nucleus"; 
    
    public const string ITEM_TISSUE = "item_tissue"; 
    public const string ITEM_FILTER_FEEDING = "item_filter_feeding"; 
    public const string ITEM_SEXUAL_REPRODUCTION = "item_sexual_reproduction";  
    public const string ITEM_PLASMA_MEMBRANE = "item_plasma_membrane";
    
    public const string ITEM_RADIAL_SYMMETRY = "item_radial_symmetry"; 
    /// <summary>
    /// The value of ITEM_MUSCLES is spelled differently from its constant name; string matching
    /// always follows the value.
    /// </summary>
    public const string ITEM_MUSCLES = "item_muscules";  
    public const string ITEM_MOVEMENT = "item_movement"; 
    public const string ITEM_SWIMMING = "item_swimming"; 
    
    public const string ITEM_CNIDOCYTES = "item_cnidocytes"; 
    public const string ITEM_EYE_PIGMENT = "item_eye_pigment"; 
    
    public const string ITEM_BILATERAL_SYMMETRY = "item_bilateral_symmetry"; 
    public const string ITEM_NERVES = "item_nerves"; 
    public const string ITEM_NERVE_CORD = "item_nerve_cord"; 
    public const string ITEM_BRAIN = "item_brain"; 
    
    /// <summary>
    /// Seven constants that extend "item_brain" with a numeric suffix: 10, 20, 25, 50, 74, 93 and
    /// 100. The numbers live only inside the strings; nothing here parses them, and an exact-match
    /// lookup for "item_brain_10" never finds the plain "item_brain" entry or the reverse.
    /// </summary>
    public const string ITEM_BRAIN_10 = "item_brain_10"; 
    public const string ITEM_BRAIN_20 = "item_brain_20"; 
    public const string ITEM_BRAIN_25 = "item_brain_25"; 
    public const string ITEM_BRAIN_50 = "item_brain_50"; 
    public const string ITEM_BRAIN_74 = "item_brain_74"; 
    public const string ITEM_BRAIN_93 = "item_brain_93"; 
    public const string ITEM_BRAIN_100 = "item_brain_100"; 

    public const string ITEM_HEART = "item_heart";
    public const string ITEM_COMPLEX_EYE = "item_complex_eye"; 
    
    public const string ITEM_VERTEBRATES = "item_vertebrates"; 
    public const string ITEM_EAR = "item_ear"; 
    public const string ITEM_TETROPODS = "item_tetropods"; 
    
    /// <summary>
    /// Four tech_ constants. Being public const, each can be named from any class as
    /// ItemDefs.TECH_FIRE without an ItemDefs instance.
    /// </summary>
    public const string TECH_STONE_TOOL = "tech_stone_tool";
    public const string TECH_HUNTING = "tech_hunting"; 
    public const string TECH_HUNTING_BIG_GAME = "tech_hunting_big_game";
    public const string TECH_FIRE = "tech_fire";
    
    /// <summary>
    /// Seven constants with the man_ prefix, the only group here to use it.
    /// </summary>
    public const string MAN_HOMO_AUSTRALOPITHECUS = "man_homo_australopithecus";
    public const string MAN_NEANDERTHAL = "man_neanderthal";
    public const string MAN_HOMO_ERECTUS = "man_homo_erectus";
    public const string MAN_HOMO_HABILIS = "man_homo_habilis";
    public const string MAN_BIPEDAL = "man_bipedal";
    public const string MAN_THUMB = "man_thumb";
    public const string MAN_RUNNING = "man_running";
    
    /// <summary>
    /// Start of a long tech_ run. Two identical values under different names would compare equal,
    /// so a new entry needs a string of its own.
    /// </summary>
    public const string TECH_FISHING = "tech_fishing";
    public const string TECH_POTTERY = "tech_pottery";
    public const string TECH_SCULPTURE = "tech_sculpture";
    public const string TECH_CAVE_PAINTING = "tech_cave_painting";
    public const string TECH_COOKING = "tech_cooking";
    public const string TECH_STONE_TOOL_ADVANCED = "tech_stone_tool_advanced";
    public const string TECH_FARMING = "tech_farming";
    public const string TECH_CLOTHING = "tech_clothing";
    public const string TECH_FIRE_HEARTH = "tech_fire_hearth";
    public const string TECH_PLOW = "tech_plow";
    public const string TECH_COPPER = "tech_copper";
    public const string TECH_WRITING = "tech_writing";
    public const string TECH_WHEEL = "tech_wheel";
    public const string TECH_ANIMAL_DOMESTICATION = "tech_animal_domestication";
    public const string TECH_GLASS = "tech_glass";
    public const string TECH_MATH = "tech_math";
    public const string TECH_BRONZE = "tech_bronze";
    public const string TECH_IRON = "tech_iron";
    public const string TECH_ALGEBRA = "tech_algebra";
    public const string TECH_GUNPOWDER = "tech_gunpowder";
    public const string TECH_ALCHEMY = "tech_alchemy";
    public const string TECH_ABSTRACT_THINKING = "tech_abstract_thinking";
    
    public const string TECH_BURIAL = "tech_burial";
    public const string TECH_PULLEY = "tech_pulley";
    public const string TECH_SPEECH = "tech_speech";
    public const string TECH_TELEVISION = "tech_television";
    public const string TECH_MINING = "tech_mining";
    public const string TECH_CITY = "tech_city";
    public const string TECH_SAIL = "tech_sail";
    public const string TECH_HORSE = "tech_horse";
    public const string TECH_CHARIOT = "tech_chariot";
    public const string TECH_NAIL = "tech_nail";
    public const string TECH_PAPER = "tech_paper";
    public const string TECH_ALPHABET = "tech_alphabet";
    public const string TECH_FERTILIZER = "tech_fertilizer";
    public const string TECH_FERMENTATION = "tech_fermentation";
    /// <summary>
    /// The next 21 constants, TECH_GOVERNMENT through TECH_MAGNETIC_COMPASS, use the short t_
    /// prefix; a prefix test for "tech_" does not match them although their names start with TECH_.
    /// </summary>
    public const string TECH_GOVERNMENT = "t_government";
    public const string TECH_MILITARY = "t_military"; 
    public const string TECH_IRON_SWORD = "t_iron_sword"; 
    public const string TECH_COINAGE = "t_coinage"; 
    public const string TECH_ADVANCED_TOOLS = "t_advanced_tools"; 
    public const string TECH_SANITATION = "t_sanitation"; 
    public const string TECH_MAGNIFYING_LENS = "t_magnifying_lens"; 
    public const string TECH_PAPER_MONEY = "t_paper_money"; 
    public const string TECH_FEUDALISM = "t_feudalism"; 
    public const string TECH_HERBALISM = "t_herbalism"; 
    public const string TECH_WIND_MILL = "t_wind_mill"; 
    public const string TECH_ORGANIZED_RELIGION = "t_organized_religion"; 
    public const string TECH_SEXTANT = "t_sextant"; 
    public const string TECH_TELESCOPES = "t_telescope"; 
    public const string TECH_MICROSCOPE = "t_microscope"; 
    public const string TECH_GLASSES = "t_glasses"; 
    public const string TECH_BANKING = "t_banking"; 
    public const string TECH_GALLEON = "t_galleon"; 
    public const string TECH_ASTROLOBE = "t_astrolobe"; 
    public const string TECH_CARAVEL = "t_caravel"; 
    public const string TECH_MAGNETIC_COMPASS = "t_magnetic_compass"; 
    /// <summary>
    /// Back to the full tech_ prefix from TECH_CALCULUS onward, except that some values abbreviate
    /// their names, such as "tech_law_motion" and "tech_comp_light".
    /// </summary>
    public const string TECH_CALCULUS = "tech_calculus"; 
    public const string TECH_LAWS_OF_MOTION = "tech_law_motion";
    public const string TECH_OPTICS = "tech_optics"; 
    public const string TECH_COMPOSITION_OF_LIGHT = "tech_comp_light"; 
    public const string TECH_LAW_GRAVITATION = "tech_law_gravitation"; 
    public const string TECH_RADIO = "tech_radio"; 
    public const string TECH_COMPUTER = "tech_computer"; 
    public const string TECH_SILENT_FILM = "tech_silent_film";
    public const string TECH_FACTORY = "tech_factory";
    public const string TECH_BIOLOGY = "tech_biology"; 
    public const string TECH_INTERNET = "tech_internet"; 
    public const string TECH_AI = "tech_ai"; 
    public const string TECH_SELF_DRIVING_CAR = "tech_self_driving_car"; 
    public const string TECH_DRONES = "tech_drones"; 
    public const string TECH_SMART_PHONE = "tech_smart_phone"; 
    public const string TECH_VR =  "tech_vr";
    public const string TECH_CRYPTOCURRENCY = "tech_cryptocurrency"; 
    public const string TECH_3D_PRINTING = "tech_3d_printing"; 
    public const string TECH_MACHINE_LEARNING = "tech_machine_learning"; 
    public const string TECH_SEARCH_ENGINE = "tech_search_engine"; 
    public const string TECH_NANOTECH = "tech_nanotech"; 
    public const string TECH_SELF_ASSEMBLY = "tech_self_assembly"; 
    public const string TECH_MIND_UPLOAD = "tech_mind_upload"; 
    public const string TECH_BIOTECH = "tech_biotech"; 
    public const string TECH_PERSONAL_COMPUTER = "tech_personal_computer";
    public const string TECH_ARPANET = "tech_arpanet"; 
    public const string TECH_EMAIL = "tech_email"; 
    public const string TECH_GUI = "tech_gui"; 
    public const string TECH_TERMINAL = "tech_terminal"; 
    public const string TECH_COMPUTER_CHIP = "tech_computer_chip"; 
    public const string TECH_INTEGRATED_CIRCUIT = "tech_integrated_circuit"; 
    public const string TECH_TRANSISTOR = "tech_transistor"; 
    public const string TECH_CELL_PHONE = "tech_cell_phone"; 
    public const string TECH_VIDEO_GAME_CONSOLE = "tech_video_game_console"; 
    public const string TECH_CD_ROM = "tech_cd_rom"; 
    public const string TECH_GAME_ENGINE = "tech_game_engine"; 
    /// <summary>
    /// Constants from here to TECH_JEWELRY keep the tech_ prefix; the value of TECH_LIGHT_BULB
    /// spells its last word differently from its name.
    /// </summary>
    public const string TECH_ATOMIC_BOMB = "tech_atomic_bomb"; 
    public const string TECH_NUCLEAR_POWER = "tech_nuclear_power"; 
    public const string TECH_V2_ROCKET = "tech_v2_rocket"; 
    public const string TECH_FLIGHT = "tech_flight"; 
    public const string TECH_PLASTIC = "tech_plastic"; 
    public const string TECH_LIGHT_BULB = "tech_light_blub"; 
    public const string TECH_TELEPHONE = "tech_telephone"; 
    public const string TECH_PHONOGRAPH = "tech_phonograph"; 
    public const string TECH_ZIPPER = "tech_zipper"; 
    public const string TECH_REINFORCED_CONCRETE = "tech_reinforced_concrete"; 
    public const string TECH_PORTLAND_CEMENT = "tech_portland_cement";
    public const string TECH_MORSE_CODE = "tech_morse_code";
    public const string TECH_CANNING = "tech_canning";
    public const string TECH_GENERAL_ANESTHETIC = "tech_general_anesthetic";
    public const string TECH_MORPHINE = "tech_morphine";
    public const string TECH_ARC_LAMP = "tech_arc_lamp";
    public const string TECH_COTTON_GIN = "tech_cotton_gin";
    public const string TECH_STEAM_ENGINE = "tech_steam_engine";
    public const string TECH_STEAM_CAR = "tech_steam_car";
    public const string TECH_PHOTOGRAPHY = "tech_photography"; 
    public const string TECH_CHEMISTRY = "tech_chemistry";
    public const string TECH_PRINTING_PRESS = "tech_printing_press";
    public const string TECH_MOVABLE_TYPE = "tech_movable_type"; 
    public const string TECH_RIFLE = "tech_rifle"; 
    public const string TECH_CANNON = "tech_cannon"; 
    public const string TECH_ROCKET = "tech_rocket"; 
    public const string TECH_FIREWORK = "tech_firework"; 
    public const string TECH_FIRE_LANCE = "tech_fire_lance"; 
    public const string TECH_ZERO = "tech_zero"; 
    public const string TECH_LOOM = "tech_loom"; 
    public const string TECH_PUNCH_CARD = "tech_punch_card"; 
    public const string TECH_WEAVING = "tech_weaving"; 
    public const string TECH_RED_OCHRE_DYE = "tech_red_ochre_dye"; 
    public const string TECH_TATTOS = "tech_tattos"; 
    public const string TECH_JEWELRY = "tech_jewelry";
    
    //extra
    public const string TECH_SINGULARITY = "tech_singularity";
    /// <summary>
    /// A mixed group: TECH_SINGULARITY uses tech_ and the other 28 constants use item_, so grouping
    /// by constant name and grouping by value prefix give different answers.
    /// </summary>
    public const string ITEM_A_SEXUAL_REPRODUCTION = "item_a_sexual_reproduction";
    public const string ITEM_CELL_DIVISION = "item_cell_division";
    public const string ITEM_OZONE = "item_ozone";
    public const string ITEM_OXYGEN = "item_oxygen";
    public const string ITEM_SHELL = "item_shell";
    public const string ITEM_FISH_JAW = "item_fish_jaw";
    public const string ITEM_FISH_FINS = "item_fish_fins";
    public const string ITEM_LUNGS = "item_lungs";
    public const string ITEM_SKELETON = "item_skeleton";
    public const string ITEM_WARM_BLOOD = "item_warm_blood";
    public const string ITEM_HAIRY = "item_hairy";
    public const string ITEM_COMPLEX_TEETH = "item_complex_teeth";
    public const string ITEM_WOMB = "item_womb";
    public const string ITEM_SWEAT_GLAND = "item_sweat_gland";
    public const string ITEM_SCENT_GLAND = "item_scent_gland";
    public const string ITEM_EAR_3_BONE = "item_ear_3_bone";
    public const string ITEM_MILK = "item_milk";
    public const string ITEM_EGG_AMNIOTIC = "item_egg_amniotic";
    public const string ITEM_FISH_EGG = "item_fish_egg";
    public const string ITEM_WORM_EGG = "item_worm_egg";
    public const string ITEM_LEGS = "item_legs";
    public const string ITEM_STRONG_JOINTS = "item_strong_joints";
    public const string ITEM_DINOSAUR = "item_dinosaur";
    public const string ITEM_MASS_EXTINCTION = "item_mass_extinction";
    public const string ITEM_EMOTION = "item_emotion";
    public const string ITEM_RNA = "item_rna";
    public const string ITEM_VOLCANO = "item_volcano";
    public const string ITEM_MOON = "item_moon";
    //next
    public const string ITEM_CYBORG = "i_cyborg";
    /// <summary>
    /// Twenty-one constants, mostly with the short i_ prefix. ITEM_GENOME_MAPPING is the one whose
    /// value starts with t_, so a prefix test places it with the t_ tech constants that follow
    /// rather than with this group.
    /// </summary>
    public const string ITEM_SENTIENT_ANDROID = "i_sentient_android";
    public const string ITEM_SUPERHUMAN = "i_super_human";
    public const string ITEM_EXTRATERREST_HUMAN = "i_extraterrest_human";
    public const string ITEM_GENOME_MAPPING = "t_genome_mapping";
    public const string ITEM_HUMAN_CLONING = "i_human_cloning";
    public const string ITEM_BIOENGINEERING = "i_bioengineering";
    public const string ITEM_PROSTHETICS = "i_prosthetics";
    public const string ITEM_ARTIFICAL_ORGAN = "i_artifical_organ";
    public const string ITEM_NEURAL_INTERFACE = "i_neural_interface";
    public const string ITEM_PERSONALITY_PROGRAM = "i_personality_program";
    public const string ITEM_EMBODIED_CONSCIOUSNESS = "i_embodied_consciousness";
    public const string ITEM_STYLE_APPEAR = "i_style_appear";
    public const string ITEM_STYLE_HUM_APPEAR = "i_style_hum_appear";
    public const string ITEM_MOD_ABILITIES = "i_mod_abilities";
    public const string ITEM_ENHANCED_INTELLIGENCE = "i_enhanced_intelligence";
    public const string ITEM_ENHANCED_PHYSIQUE = "i_enhanced_physique";
    public const string ITEM_ENHANCED_LIFESPAN = "i_enhanced_lifespan";
    public const string ITEM_ENVRO_ADAPTATION = "i_envro_adaptation";
    public const string ITEM_GENETIC_MODIFICATION = "i_genetic_modification";
    public const string ITEM_SPECIATION = "i_speciation";
    
    /// <summary>
    /// Thirty-one t_ constants from TECH_AUTONOMOUS_DRONES to TECH_MULTIVERSE. Several values are
    /// shortened forms of their names, for example "t_colony" for TECH_EXOPLANET_COLONY and
    /// "t_unman_space" for TECH_UNMAN_SPACE.
    /// </summary>
    public const string TECH_AUTONOMOUS_DRONES = "t_autonomous_drones"; 
    public const string TECH_MOON_MISSION = "t_moon_mission";
    public const string TECH_MARS_MISSION = "t_mars_mission";
    public const string TECH_SPACE_STATION = "t_space_station";
    public const string TECH_HUMANOID_ROBOT = "t_humanoid_robot";
    public const string TECH_ANDROID = "t_android";
    public const string TECH_ROBOTICS = "t_robotics";
    public const string TECH_UNMAN_SPACE = "t_unman_space";
    public const string TECH_MAN_SPACE = "t_man_space";
    public const string TECH_DNA_STORAGE = "t_dna_storage";
    public const string TECH_GENOME = "t_genome";
    public const string TECH_MOLE_BIO = "t_mole_bio";
    public const string TECH_NARROW_AI = "t_narrow_ai";
    public const string TECH_GENERAL_AI = "t_general_ai";
    public const string TECH_SUPER_AI = "t_super_ai";
    public const string TECH_STASIS_TRAVEL = "t_stasis_travel";
    public const string TECH_ASTEROID_MINING = "t_asteroid_mining";
    public const string TECH_MARS_COLONY = "t_mars_colony";
    public const string TECH_SOLAR_COLONY = "t_solar_colony";
    public const string TECH_VON_NEUMANN = "t_von_neumann";
    public const string TECH_GENERATION_SHIP = "t_generation_ship";
    public const string TECH_WORMHOLE = "t_worm_hole";
    public const string TECH_FTL_SHIP = "t_ftp_shop";
    public const string TECH_EXOPLANET_COLONY = "t_colony";
    public const string TECH_DYSON = "t_dyson";
    public const string TECH_STAR_STSTEM = "t_star_system";
    public const string TECH_GALAXY = "t_galaxy";
    public const string TECH_CLUSTER = "t_cluster";
    public const string TECH_SUPERCLUSTER = "t_supercluster";
    public const string TECH_UNIVERSE = "t_universe";
    public const string TECH_MULTIVERSE = "t_multiverse";
    
    
    //Mars
    public const string M_ROVER = "m_rover";
    /// <summary>
    /// The Mars group has 47 constants, each with the m_ prefix on both the constant name and its
    /// value; it is the one group in which the prefix of the name and the prefix of the value agree
    /// throughout.
    /// </summary>
    public const string M_ATMOS_RESEARCH = "m_atmos_research";
    public const string M_MAGNETIC_RESEARCH = "m_magnetic_research";
    public const string M_OLYMPUS_MONS = "m_olympus_mons";
    public const string M_ICE = "m_ice";
    public const string M_SOLAR = "m_solar";
    public const string M_INTERPLANETARY = "m_interplanetary";
    public const string M_HUMAN_EXPEDITION = "m_human_expedition";
    public const string M_CARGO = "m_cargo";
    public const string M_CYANO = "m_cyano";
    public const string M_DEFLECTION = "m_deflection";
    public const string M_MICROGRAVITY = "m_microgravity";
    public const string M_HAB = "m_hab";
    public const string M_BIODOME = "m_biodome";
    public const string M_MARTIAN_MINING = "m_martian_mining";
    public const string M_LAVA_TUBES = "m_lava_tubes";
    public const string M_RESOURCE_EXTRACT = "m_resource_extract";
    public const string M_PROPELLANT_PROD = "m_propellant_prod";
    public const string M_PSYCHOLOGY = "m_psychology";
    public const string M_SETTLEMENT = "m_settlement";
    public const string M_WATER_DRILLING = "m_water_drilling";
    public const string M_ORE_REFINEMENT = "m_ore_refinement";
    public const string M_FERTILIZER = "m_fertilizer";
    public const string M_CREWED_ROVERS = "m_crewed_rovers";
    public const string M_RADIATION_PROT = "m_radiation_prot";
    public const string M_GENETIC_ENGINEERING = "m_genetic_engineering";
    public const string M_MARTIAN_FACTORY = "m_martian_factory";
    public const string M_MARTIAN_TRADE = "m_martian_trade";
    public const string M_COMM_FLIGHT = "m_comm_flight";
    public const string M_ADVANCED_ROBOTICS = "m_advanced_robotics";
    public const string M_LARGE_EXTRACTION = "m_large_extraction";
    public const string M_SPACE_SUIT = "m_space_suit";
    public const string M_NUCLEAR_FUSION = "m_nuclear_fusion";
    public const string M_RENEWABLE_ENERGY = "m_renewable_energy";
    /// <summary>
    /// Some Mars values are long compound strings; they are still plain identifiers, and no code
    /// here splits them on underscores.
    /// </summary>
    public const string M_WORKER_LIVING_QUARTERS = "m_worker_living_quarters";
    public const string M_ADVANCED_PROPULSION = "m_advanced_propulsion";
    public const string M_FIRST_CITY = "m_first_city";
    public const string M_MARTIANBORN_ADAPT = "m_martianborn_adapt";
    public const string M_ECONOMIC_PROSP = "m_economic_prosp";
    public const string M_PHOBOS_SPACE_ELE = "m_phobos_space_ele";
    public const string M_TERRAFORM = "m_terraform";
    public const string M_ORBITAL_GH_HEATING = "m_orbital_gh_heating";
    public const string M_ATMOSPHERE = "m_atmosphere";
    public const string M_MAGNETOSPHERE = "m_magnetosphere";
    public const string M_IMPORT_AMMONIA = "m_import_ammonia";
    public const string M_INTERPLANETARY_TOURISM = "m_interplanetary_tourism";
    public const string M_TERRAFORM_COMPLETE = "m_terraform_complete";
    

    //accelerators
    public const string A_ASCENSION = "a_ascension";
    /// <summary>
    /// The accelerator group uses the a_ prefix. Many entries come as numbered tiers, where the
    /// tier number is the last part of the string, as in "a_idle_1" to "a_idle_4"; A_ASCENSION,
    /// A_DARWINEUM and A_PREMIUM have no tier number.
    /// </summary>
    public const string A_DARWINEUM = "a_darwineum";
    public const string A_PREMIUM   = "a_premium";
    public const string A_IDLE_1 = "a_idle_1";
    public const string A_IDLE_2 = "a_idle_2";
    public const string A_IDLE_3 = "a_idle_3";
    public const string A_IDLE_4 = "a_idle_4";
    /// <summary>
    /// Seven speed tiers, the longest tier series among the accelerators; the number is part of the
    /// string, so tier 7 is "a_speed_7" and nothing here computes it from an index.
    /// </summary>
    public const string A_SPEED_1 = "a_speed_1";
    public const string A_SPEED_2 = "a_speed_2";
    public const string A_SPEED_3 = "a_speed_3";
    public const string A_SPEED_4 = "a_speed_4";
    public const string A_SPEED_5 = "a_speed_5";
    public const string A_SPEED_6 = "a_speed_6";
    public const string A_SPEED_7 = "a_speed_7";
    /// <summary>
    /// Six click-power tiers, then four quantum-spawn tiers, two reality-space, two free-research,
    /// two free-factory, three quantum-upgrade and five UI-upgrade tiers.
    /// </summary>
    public const string A_CLICK_POW_1 = "a_click_pow_1";
    public const string A_CLICK_POW_2 = "a_click_pow_2";
    public const string A_CLICK_POW_3 = "a_click_pow_3";
    public const string A_CLICK_POW_4 = "a_click_pow_4";
    public const string A_CLICK_POW_5 = "a_click_pow_5";
    public const string A_CLICK_POW_6 = "a_click_pow_6";
    public const string A_QUANTUM_SPAWN_1 = "a_quantum_spawn_1";
    public const string A_QUANTUM_SPAWN_2 = "a_quantum_spawn_2";
    public const string A_QUANTUM_SPAWN_3 = "a_quantum_spawn_3";
    public const string A_QUANTUM_SPAWN_4 = "a_quantum_spawn_4";
    public const string A_REALITY_SPACE_1 = "a_reality_space_1";
    public const string A_REALITY_SPACE_2 = "a_reality_space_2";
    public const string A_FREE_RESEARCH_1 = "a_free_research_1";
    public const string A_FREE_RESEARCH_2 = "a_free_research_2";
    public const string A_FREE_FACTORY_1 = "a_free_factory_1";
    public const string A_FREE_FACTORY_2 = "a_free_factory_2";
    public const string A_QUANTUM_UPGRADE_1 = "a_quantum_upgrade_1";
    public const string A_QUANTUM_UPGRADE_2 = "a_quantum_upgrade_2";
    public const string A_QUANTUM_UPGRADE_3 = "a_quantum_upgrade_3";
    public const string A_UI_UPGRADE_1 = "a_ui_upgrade_1";
    public const string A_UI_UPGRADE_2 = "a_ui_upgrade_2";
    public const string A_UI_UPGRADE_3 = "a_ui_upgrade_3";
    public const string A_UI_UPGRADE_4 = "a_ui_upgrade_4";
    public const string A_UI_UPGRADE_5 = "a_ui_upgrade_5";

    /// <summary>
    /// Three shooting-star spawn tiers, separated from the tiers above only by a blank line; being
    /// const, they are still static members of ItemDefs.
    /// </summary>
    public const string A_SHOOTING_STAR_SPAWN_1 = "a_shooting_star_spawn_1";
    public const string A_SHOOTING_STAR_SPAWN_2 = "a_shooting_star_spawn_2";
    public const string A_SHOOTING_STAR_SPAWN_3 = "a_shooting_star_spawn_3";

    /// <summary>
    /// Two parallel series of five tiers each, factory cost and research cost, numbered 1 to 5 in
    /// the same pattern.
    /// </summary>
    public const string A_FACTORY_COST_1 = "a_factory_cost_1";
    public const string A_FACTORY_COST_2 = "a_factory_cost_2";
    public const string A_FACTORY_COST_3 = "a_factory_cost_3";
    public const string A_FACTORY_COST_4 = "a_factory_cost_4";
    public const string A_FACTORY_COST_5 = "a_factory_cost_5";
    public const string A_RESEARCH_COST_1 = "a_research_cost_1";
    public const string A_RESEARCH_COST_2 = "a_research_cost_2";
    public const string A_RESEARCH_COST_3 = "a_research_cost_3";
    public const string A_RESEARCH_COST_4 = "a_research_cost_4";
    public const string A_RESEARCH_COST_5 = "a_research_cost_5";
    
    
    /// <summary>
    /// One untiered spawn key followed by three positive and three negative event tiers; the pos
    /// and neg parts of the value are what keep the two series of three apart.
    /// </summary>
    public const string A_RAND_EVENT_SPAWN = "a_rand_event_spawn";
    public const string A_POS_RAND_EVENT_1 = "a_pos_rand_event_1";
    public const string A_POS_RAND_EVENT_2 = "a_pos_rand_event_2";
    public const string A_POS_RAND_EVENT_3 = "a_pos_rand_event_3";
    public const string A_NEG_RAND_EVENT_1 = "a_neg_rand_event_1";
    public const string A_NEG_RAND_EVENT_2 = "a_neg_rand_event_2";
    public const string A_NEG_RAND_EVENT_3 = "a_neg_rand_event_3";
    
    
    
    //Achivements
    public const string ACHIVEMENT_FIRST_LIFE = "achievement_first_life";
    /// <summary>
    /// Achievement constants whose values mostly carry the long achievement_ prefix;
    /// ACHIVEMENT_FIRST_LIFE above differs from its neighbours in the spelling of its constant name
    /// but not of its value's prefix.
    /// </summary>
    public const string ACHIEVEMENT_BUILDING_BLOCKS_OF_LIFE = "achievement_building_blocks_of_life";
    public const string ACHIEVEMENT_ROAD_TO_HUMEN = "achievement_road_to_humen";
    public const string ACHIEVEMENT_ON_DRY_LAND = "achievement_on_dry_land";
    public const string ACHIEVEMENT_MARCHING_LAND = "achievement_marching_land";
    public const string ACHIEVEMENT_FIRST_HUMAN = "achievement_first_human";
    public const string ACHIEVEMENT_REPLICATOR = "achievement_replicator";
    public const string ACHIEVEMENT_FIRST_TECH = "achievement_first_tech";
    public const string ACHIEVEMENT_FIRST_MULTICELLULAR = "achievement_first_multicellular";
    public const string ACHIEVEMENT_LEAVE_OCEAN_FLOOR = "achievement_leave_ocean_floor";
    public const string ACHIEVEMENT_FIRST_MONEY = "achievement_first_money";
    public const string ACHIEVEMENT_SURVIVAL = "achievement_survival";
    public const string ACHIEVEMENT_PHILOSOPHY = "achievement_philosophy";
    public const string ACHIEVEMENT_CULTURE = "achievement_culture";
    public const string ACHIEVEMENT_EMPIRE = "achievement_empire";
    public const string ACHIEVEMENT_INDUSTRIAL_REVOLUTION = "achievement_industrial_revolution";
    public const string ACHIEVEMENT_PRODUCTION = "achievement_production";
    public const string ACHIEVEMENT_ROAD_TO_SINGULARITY = "achievement_road_to_singularity";
    public const string ACHIEVEMENT_MOON = "achievement_moon";
    public const string ACHIEVEMENT_EARTH = "achievement_earth";
    public const string ACHIEVEMENT_THINKING = "achievement_thinking";
    public const string ACHIEVEMENT_SOUP = "achievement_soup";
    public const string ACHIEVEMENT_TUT_STORE = "achievement_tut_store";
    public const string ACHIEVEMENT_TUT_SAVES = "achievement_tut_saves";
    public const string ACHIEVEMENT_TUT_LIFE = "achievement_tut_life";
    
    /// <summary>
    /// ACHIEVEMENT_TUT_PHOTO, next, has the value "ach_tut_photo", so it matches a prefix test for
    /// "ach_" rather than "achievement_".
    /// </summary>
    public const string ACHIEVEMENT_PHOTO_BOOTH = "achievement_photo_booth";
    public const string ACHIEVEMENT_TUT_PHOTO = "ach_tut_photo";
    public const string ACHIEVEMENT_SINGULARITY = "achievement_singularity";
    public const string ACHIEVEMENT_MIND_UPLOAD = "achievement_mind_upload";
    public const string ACHIEVEMENT_AI = "achievement_ai";
    public const string ACHIEVEMENT_SELF_ASSEMBLY = "achievement_self_assembly";
    public const string ACHIEVEMENT_REALTY_MACHINE = "achievement_reality_machine";
    public const string ACHIEVEMENT_HELLO_MARS = "achievement_hello_mars";

    

    /// <summary>
    /// Short ach_ achievement constants. Each value must be unique among all constants compared
    /// with it, because equal strings cannot be told apart by any comparison.
    /// </summary>
    public const string ACH_WRITING = "ach_writing";
    public const string ACH_ATOM_BOMB = "ach_atom_bomb";
    public const string ACH_SPEECH = "ach_speech";
    public const string ACH_FARMING = "ach_farming";
    public const string ACH_MASS_PROD = "ach_mass_prod";
    public const string ACH_STEAM_ENGINE = "ach_";
    public const string ACH_COINS = "ach_coins";
    public const string ACH_IRON_AGE = "ach_iron_age";
    public const string ACH_SCIENCE = "ach_science";

    //stat

    public const string STAT_AMINO =  "stat_amino";
    /// <summary>
    /// Thirty-five stat_ constants from STAT_AMINO to STAT_ASCEND. The words after the prefix do
    /// not always match the tiered achievements below, for example "stat_amino" sits beside
    /// "ac_acid_1", so the two cannot be joined by string pattern alone.
    /// </summary>
    public const string STAT_DNA =  "stat_dna";
    public const string STAT_PROKARYOTIC =  "stat_prokaryotic";
    public const string STAT_EUKARYOTIC =  "stat_eukaryotic";
    public const string STAT_SPONGE =  "stat_sponge";
    public const string STAT_JELLYFISH =  "stat_jellyfish";
    public const string STAT_FLATWORM =  "stat_flatworm";
    public const string STAT_FISH =  "stat_fish";
    public const string STAT_REPTILE =  "stat_reptile";
    public const string STAT_MAMMAL =  "stat_mammal";
    public const string STAT_APE =  "stat_ape";
    public const string STAT_HUMAN =  "stat_human";
    public const string STAT_CYBORG =  "stat_cyborg";
    public const string STAT_SUPERHUMAN =  "stat_superhuman";
    public const string STAT_COLONIST =  "stat_colonist";
    public const string STAT_STONE =  "stat_stone";
    public const string STAT_NEO =  "stat_neo";
    public const string STAT_BRONZE =  "stat_bronze";
    public const string STAT_IRON =  "stat_iron";
    public const string STAT_MIDDLE =  "stat_middle";
    public const string STAT_DISCOVERY =  "stat_discovery";
    public const string STAT_SCI_REV =  "stat_sci_rev";
    public const string STAT_INDUSTRIAL =  "stat_industrial";
    public const string STAT_ATOMIC =  "stat_atomic";
    public const string STAT_INFO =  "stat_info";
    public const string STAT_EMERGENT =  "stat_emergent";
    public const string STAT_SING =  "stat_sing";
    public const string STAT_ROVER =  "stat_rover";
    public const string STAT_SETTLEMENT =  "stat_settlement";
    public const string STAT_EXPEDITION =  "stat_expedition";
    public const string STAT_FACTORY =  "stat_factory";
    public const string STAT_CITY =  "stat_city";
    public const string STAT_ANDROID =  "stat_android";
    public const string STAT_SENTIENT_ANDROID =  "stat_sentient_android";
    public const string STAT_ASCEND =  "stat_ascend";

    /// <summary>
    /// 170 tiered constants in 34 groups of five, each value built as "ac_", a group word, an
    /// underscore and a level from 1 to 5, for example ACH_FISH_LVL_3 is "ac_fish_3". The level is
    /// only text inside the string; nothing here turns a number into one of these names.
    /// </summary>
    public const string ACH_ACID_LVL_1 = "ac_acid_1";
    public const string ACH_ACID_LVL_2 = "ac_acid_2";
    public const string ACH_ACID_LVL_3 = "ac_acid_3";
    public const string ACH_ACID_LVL_4 = "ac_acid_4";
    public const string ACH_ACID_LVL_5 = "ac_acid_5";
    public const string ACH_DNA_LVL_1 = "ac_dna_1";
    public const string ACH_DNA_LVL_2 = "ac_dna_2";
    public const string ACH_DNA_LVL_3 = "ac_dna_3";
    public const string ACH_DNA_LVL_4 = "ac_dna_4";
    public const string ACH_DNA_LVL_5 = "ac_dna_5";
    public const string ACH_PROK_LVL_1 = "ac_prok_1";
    public const string ACH_PROK_LVL_2 = "ac_prok_2";
    public const string ACH_PROK_LVL_3 = "ac_prok_3";
    public const string ACH_PROK_LVL_4 = "ac_prok_4";
    public const string ACH_PROK_LVL_5 = "ac_prok_5";
    public const string ACH_EUK_LVL_1 = "ac_euk_1";
    public const string ACH_EUK_LVL_2 = "ac_euk_2";
    public const string ACH_EUK_LVL_3 = "ac_euk_3";
    public const string ACH_EUK_LVL_4 = "ac_euk_4";
    public const string ACH_EUK_LVL_5 = "ac_euk_5";
    public const string ACH_SPONGE_LVL_1 = "ac_sponge_1";
    public const string ACH_SPONGE_LVL_2 = "ac_sponge_2";
    public const string ACH_SPONGE_LVL_3 = "ac_sponge_3";
    public const string ACH_SPONGE_LVL_4 = "ac_sponge_4";
    public const string ACH_SPONGE_LVL_5 = "ac_sponge_5";
    public const string ACH_JELLY_LVL_1 = "ac_jelly_1";
    public const string ACH_JELLY_LVL_2 = "ac_jelly_2";
    public const string ACH_JELLY_LVL_3 = "ac_jelly_3";
    public const string ACH_JELLY_LVL_4 = "ac_jelly_4";
    public const string ACH_JELLY_LVL_5 = "ac_jelly_5";
    public const string ACH_FLAT_LVL_1 = "ac_flat_1";
    public const string ACH_FLAT_LVL_2 = "ac_flat_2";
    public const string ACH_FLAT_LVL_3 = "ac_flat_3";
    public const string ACH_FLAT_LVL_4 = "ac_flat_4";
    public const string ACH_FLAT_LVL_5 = "ac_flat_5";
    public const string ACH_FISH_LVL_1 = "ac_fish_1";
    public const string ACH_FISH_LVL_2 = "ac_fish_2";
    public const string ACH_FISH_LVL_3 = "ac_fish_3";
    public const string ACH_FISH_LVL_4 = "ac_fish_4";
    public const string ACH_FISH_LVL_5 = "ac_fish_5";
    public const string ACH_REPTILE_LVL_1 = "ac_reptile_1";
    public const string ACH_REPTILE_LVL_2 = "ac_reptile_2";
    public const string ACH_REPTILE_LVL_3 = "ac_reptile_3";
    public const string ACH_REPTILE_LVL_4 = "ac_reptile_4";
    public const string ACH_REPTILE_LVL_5 = "ac_reptile_5";
    public const string ACH_MAMMAL_LVL_1 = "ac_mammal_1";
    public const string ACH_MAMMAL_LVL_2 = "ac_mammal_2";
    public const string ACH_MAMMAL_LVL_3 = "ac_mammal_3";
    public const string ACH_MAMMAL_LVL_4 = "ac_mammal_4";
    public const string ACH_MAMMAL_LVL_5 = "ac_mammal_5";
    public const string ACH_APE_LVL_1 = "ac_ape_1";
    public const string ACH_APE_LVL_2 = "ac_ape_2";
    public const string ACH_APE_LVL_3 = "ac_ape_3";
    public const string ACH_APE_LVL_4 = "ac_ape_4";
    public const string ACH_APE_LVL_5 = "ac_ape_5";
    public const string ACH_HUMAN_LVL_1 = "ac_human_1";
    public const string ACH_HUMAN_LVL_2 = "ac_human_2";
    public const string ACH_HUMAN_LVL_3 = "ac_human_3";
    public const string ACH_HUMAN_LVL_4 = "ac_human_4";
    public const string ACH_HUMAN_LVL_5 = "ac_human_5";
    /// <summary>
    /// The cyborg, superhuman and colonist groups follow the same five-level pattern as the
    /// evolution groups above them.
    /// </summary>
    public const string ACH_CYBORG_LVL_1 = "ac_cyborg_1";
    public const string ACH_CYBORG_LVL_2 = "ac_cyborg_2";
    public const string ACH_CYBORG_LVL_3 = "ac_cyborg_3";
    public const string ACH_CYBORG_LVL_4 = "ac_cyborg_4";
    public const string ACH_CYBORG_LVL_5 = "ac_cyborg_5";
    public const string ACH_SUPERHUMAN_LVL_1 = "ac_superhuman_1";
    public const string ACH_SUPERHUMAN_LVL_2 = "ac_superhuman_2";
    public const string ACH_SUPERHUMAN_LVL_3 = "ac_superhuman_3";
    public const string ACH_SUPERHUMAN_LVL_4 = "ac_superhuman_4";
    public const string ACH_SUPERHUMAN_LVL_5 = "ac_superhuman_5";
    public const string ACH_COLONIST_LVL_1 = "ac_colonist_1";
    public const string ACH_COLONIST_LVL_2 = "ac_colonist_2";
    public const string ACH_COLONIST_LVL_3 = "ac_colonist_3";
    public const string ACH_COLONIST_LVL_4 = "ac_colonist_4";
    public const string ACH_COLONIST_LVL_5 = "ac_colonist_5";
    /// <summary>
    /// From the stone group onward the tiers follow the tech eras, still five levels each, ending
    /// with the singularity group at ac_sing_5.
    /// </summary>
    public const string ACH_STONE_LVL_1 = "ac_stone_1";
    public const string ACH_STONE_LVL_2 = "ac_stone_2";
    public const string ACH_STONE_LVL_3 = "ac_stone_3";
    public const string ACH_STONE_LVL_4 = "ac_stone_4";
    public const string ACH_STONE_LVL_5 = "ac_stone_5";
    public const string ACH_NEO_LVL_1 = "ac_neo_1";
    public const string ACH_NEO_LVL_2 = "ac_neo_2";
    public const string ACH_NEO_LVL_3 = "ac_neo_3";
    public const string ACH_NEO_LVL_4 = "ac_neo_4";
    public const string ACH_NEO_LVL_5 = "ac_neo_5";
    public const string ACH_BRONZE_LVL_1 = "ac_bronze_1";
    public const string ACH_BRONZE_LVL_2 = "ac_bronze_2";
    public const string ACH_BRONZE_LVL_3 = "ac_bronze_3";
    public const string ACH_BRONZE_LVL_4 = "ac_bronze_4";
    public const string ACH_BRONZE_LVL_5 = "ac_bronze_5";
    public const string ACH_IRON_LVL_1 = "ac_iron_1";
    public const string ACH_IRON_LVL_2 = "ac_iron_2";
    public const string ACH_IRON_LVL_3 = "ac_iron_3";
    public const string ACH_IRON_LVL_4 = "ac_iron_4";
    public const string ACH_IRON_LVL_5 = "ac_iron_5";
    public const string ACH_MIDDLE_LVL_1 = "ac_middle_1";
    public const string ACH_MIDDLE_LVL_2 = "ac_middle_2";
    public const string ACH_MIDDLE_LVL_3 = "ac_middle_3";
    public const string ACH_MIDDLE_LVL_4 = "ac_middle_4";
    public const string ACH_MIDDLE_LVL_5 = "ac_middle_5";
    public const string ACH_DISCOVERY_LVL_1 = "ac_discovery_1";
    public const string ACH_DISCOVERY_LVL_2 = "ac_discovery_2";
    public const string ACH_DISCOVERY_LVL_3 = "ac_discovery_3";
    public const string ACH_DISCOVERY_LVL_4 = "ac_discovery_4";
    public const string ACH_DISCOVERY_LVL_5 = "ac_discovery_5";
    public const string ACH_SCI_REV_LVL_1 = "ac_sci_rev_1";
    public const string ACH_SCI_REV_LVL_2 = "ac_sci_rev_2";
    public const string ACH_SCI_REV_LVL_3 = "ac_sci_rev_3";
    public const string ACH_SCI_REV_LVL_4 = "ac_sci_rev_4";
    public const string ACH_SCI_REV_LVL_5 = "ac_sci_rev_5";
    public const string ACH_INDUSTRIAL_LVL_1 = "ac_industrial_1";
    public const string ACH_INDUSTRIAL_LVL_2 = "ac_industrial_2";
    public const string ACH_INDUSTRIAL_LVL_3 = "ac_industrial_3";
    public const string ACH_INDUSTRIAL_LVL_4 = "ac_industrial_4";
    public const string ACH_INDUSTRIAL_LVL_5 = "ac_industrial_5";
    public const string ACH_ATOMIC_LVL_1 = "ac_atomic_1";
    public const string ACH_ATOMIC_LVL_2 = "ac_atomic_2";
    public const string ACH_ATOMIC_LVL_3 = "ac_atomic_3";
    public const string ACH_ATOMIC_LVL_4 = "ac_atomic_4";
    public const string ACH_ATOMIC_LVL_5 = "ac_atomic_5";
    public const string ACH_INFO_LVL_1 = "ac_info_1";
    public const string ACH_INFO_LVL_2 = "ac_info_2";
    public const string ACH_INFO_LVL_3 = "ac_info_3";
    public const string ACH_INFO_LVL_4 = "ac_info_4";
    public const string ACH_INFO_LVL_5 = "ac_info_5";
    public const string ACH_EMERGENT_LVL_1 = "ac_emergent_1";
    public const string ACH_EMERGENT_LVL_2 = "ac_emergent_2";
    public const string ACH_EMERGENT_LVL_3 = "ac_emergent_3";
    public const string ACH_EMERGENT_LVL_4 = "ac_emergent_4";
    public const string ACH_EMERGENT_LVL_5 = "ac_emergent_5";
    public const string ACH_SING_LVL_1 = "ac_sing_1";
    public const string ACH_SING_LVL_2 = "ac_sing_2";
    public const string ACH_SING_LVL_3 = "ac_sing_3";
    public const string ACH_SING_LVL_4 = "ac_sing_4";
    public const string ACH_SING_LVL_5 = "ac_sing_5";
    /// <summary>
    /// The android, sentient android and Mars groups keep the pattern; ACH_SENTIENT_ANDROID_LVL_1
    /// to 5 have the longest group word, "sentient_android".
    /// </summary>
    public const string ACH_ANDROID_LVL_1 = "ac_android_1";
    public const string ACH_ANDROID_LVL_2 = "ac_android_2";
    public const string ACH_ANDROID_LVL_3 = "ac_android_3";
    public const string ACH_ANDROID_LVL_4 = "ac_android_4";
    public const string ACH_ANDROID_LVL_5 = "ac_android_5";
    public const string ACH_SENTIENT_ANDROID_LVL_1 = "ac_sentient_android_1";
    public const string ACH_SENTIENT_ANDROID_LVL_2 = "ac_sentient_android_2";
    public const string ACH_SENTIENT_ANDROID_LVL_3 = "ac_sentient_android_3";
    public const string ACH_SENTIENT_ANDROID_LVL_4 = "ac_sentient_android_4";
    public const string ACH_SENTIENT_ANDROID_LVL_5 = "ac_sentient_android_5";
    public const string ACH_ROVER_LVL_1 = "ac_rover_1";
    public const string ACH_ROVER_LVL_2 = "ac_rover_2";
    public const string ACH_ROVER_LVL_3 = "ac_rover_3";
    public const string ACH_ROVER_LVL_4 = "ac_rover_4";
    public const string ACH_ROVER_LVL_5 = "ac_rover_5";
    public const string ACH_EXPEDITION_LVL_1 = "ac_expedition_1";
    public const string ACH_EXPEDITION_LVL_2 = "ac_expedition_2";
    public const string ACH_EXPEDITION_LVL_3 = "ac_expedition_3";
    public const string ACH_EXPEDITION_LVL_4 = "ac_expedition_4";
    public const string ACH_EXPEDITION_LVL_5 = "ac_expedition_5";
    public const string ACH_SETTLEMENT_LVL_1 = "ac_settlement_1";
    public const string ACH_SETTLEMENT_LVL_2 = "ac_settlement_2";
    public const string ACH_SETTLEMENT_LVL_3 = "ac_settlement_3";
    public const string ACH_SETTLEMENT_LVL_4 = "ac_settlement_4";
    public const string ACH_SETTLEMENT_LVL_5 = "ac_settlement_5";
    public const string ACH_FACTORY_LVL_1 = "ac_factory_1";
    public const string ACH_FACTORY_LVL_2 = "ac_factory_2";
    public const string ACH_FACTORY_LVL_3 = "ac_factory_3";
    public const string ACH_FACTORY_LVL_4 = "ac_factory_4";
    public const string ACH_FACTORY_LVL_5 = "ac_factory_5";
    public const string ACH_CITY_LVL_1 = "ac_city_1";
    public const string ACH_CITY_LVL_2 = "ac_city_2";
    public const string ACH_CITY_LVL_3 = "ac_city_3";
    public const string ACH_CITY_LVL_4 = "ac_city_4";
    public const string ACH_CITY_LVL_5 = "ac_city_5";

    /// <summary>
    /// Two constants with the gs_ prefix, the only ones here to use it.
    /// </summary>
    public const string GS_OPEN_MARS = "gs_open_mars";
    public const string GS_TER_COMP = "gs_ter_comp";

    #region ADD_ADS_PAGE
    /// <summary>
    /// Public static fields, not constants, so they can be assigned at runtime and are shared by
    /// every caller; they hold null until something assigns them.
    /// </summary>
    public static ItemInfo ITEM_STORE_AD_DOUBLE;
    public static ItemInfo ITEM_STORE_AD_SINGLE;

    /// <summary>
    /// String names for the two store ad entries, declared beside the static ItemInfo slots that
    /// share their names.
    /// </summary>
    public const string STORE_AD_DOUBLE = "store_ad_double";
    public const string STORE_AD_SINGLE = "store_ad_single";
    #endregion
    
    /// <summary>
    /// Private static array, so one array is shared by all ItemDefs instances and lasts for the
    /// lifetime of the app domain, across scene loads; it is null until assigned.
    /// </summary>
    private static ItemInfo[] defs;

    /// <summary>
    /// Readies the item registry for InitDefs, which registers fresh definitions that the save then fills.
    /// </summary>
    public static void init()
    {
        // init is static and does nothing but call ItemInfo.Clean, so it needs no ItemDefs
        // instance and reaches no ItemDefs field, defs included.
        ItemInfo.Clean();
    }
}
