/*
 * Fills the static item table that the rest of the game reads. InitDefs builds two store entries
 * on their own fields and then the defs array. The array rows run roughly as follows: upgrade and
 * tech rows, research nodes, the Mars groups, an error row, achievements, stats, five-tier
 * achievements per group, game-state flags, ascension items, and effect rows. Each row is an
 * ItemInfo built from an ItemDefs id, a Req array of prerequisites (id, number, ConnectionType),
 * cost and income values written as BASECOST constants, literals or Cry values, display text, a
 * category and, for most research rows, an EffectProduction naming another id and an amount.
 */
using UnityEngine;

public partial class ItemDefs : MonoBehaviour
{
    /// <summary>
    /// Each call creates new ItemInfo objects and assigns them to the two store fields and to defs,
    /// so references held to earlier objects no longer point into the table.
    /// </summary>
    public static void InitDefs()
    {
		// The two ad store rows have no prerequisites and differ only in the third Cry component:
		// 2 here and 1 for the single variant.
		ITEM_STORE_AD_DOUBLE = new ItemInfo (ItemDefs.STORE_AD_DOUBLE, new Req[]{ }, 0, new Cry (0, 0.0, 2, 0.0), ItemDefs.CRY, "", "");
		ITEM_STORE_AD_SINGLE = new ItemInfo (ItemDefs.STORE_AD_SINGLE, new Req[]{ }, 0, new Cry (0, 0.0, 1, 0.0), ItemDefs.CRY, "", "");
		// Reqs name item ids, not array positions, so a row can require one listed later in the
		// array, as Amino Acid requires Primordial Soup. Many costs and incomes share BASECOST
		// constants, e.g. Scientific Revolution earns BASECOST_21 / BASECOST_INCOME_RATIO, so
		// changing one constant rescales every row built from it. Different groups use different
		// Cry components: Stone Age income uses the second (Cry(0, 0.1, 0, 0)), the ad rows use
		// the third, and ascension costs use the fourth (Cry(0, 0, 0, 1) for the Reality Engine).
		defs = new ItemInfo[]
        {
            new ItemInfo(ItemDefs.ITEM_AMINO_ACID, new Req[] { 
                    new Req(ItemDefs.ITEM_PRIMORDIAL_SOUP, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_1, 0.1d, "Amino Acid", "Atoms and molecules bond together to create these raw materials of life.", 0, ItemInfo.CategoryType.UPGRADE,"Generates "),
            new ItemInfo(ItemDefs.ITEM_DNA, new Req[] {
                    new Req(ItemDefs.ITEM_NUCLEOTIDES, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_2, 0.5d, "DNA", "A molecule with the unique property of self-replication, DNA's infinite configurations forms the foundation of all evolutionary changes.", 2, ItemInfo.CategoryType.UPGRADE,"Generates "),
            new ItemInfo(ItemDefs.ITEM_PROTEIN, new Req[] {
                new Req(ItemDefs.ITEM_AMINO_ACID, 0, ItemInfo.ConnectionType.NORM) }, 0, 300, ItemDefs.CRY, "Protein", "The building blocks of living cells. Proteins are molecules made from long chains of amino acids.", 1, ItemInfo.CategoryType.RESEARCH , "", new EffectProduction(ItemDefs.ITEM_DNA, 1)),
            new ItemInfo(ItemDefs.ITEM_PROKARYOTIC_CELL, new Req[] {
                new Req(ITEM_DNA, 0, ItemInfo.ConnectionType.NORM),
                new Req(ITEM_PROTEIN, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_3, 4, "Prokaryotic Cell", "The first living organism. These uni-cellular organisms paved the way for the rest of life to begin.", 3, ItemInfo.CategoryType.UPGRADE ,"Generates "),
            new ItemInfo(ItemDefs.ITEM_EUKAYOTIC_CELL, new Req[] {
                new Req(ITEM_MITOCHONDRIA, 0, ItemInfo.ConnectionType.NORM),
                new Req(ITEM_NUCLUES, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_4, 10, "Eukaryotic Cell", "The prokaryotic cell's more complex cousin. Formed by the symbiotic unification of several prokaryotic cells. ", 4, ItemInfo.CategoryType.UPGRADE,"Generates "),
            new ItemInfo(ITEM_SPONGE, new Req[] {
                new Req(ITEM_TISSUE, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_FILTER_FEEDING, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_5, 40, "Sponge", "The world's first multi-cellular organism, these stationary filter feeders are a product of multiple eukaryotic cells coming together.", 5, ItemInfo.CategoryType.UPGRADE ,"Generates "),
            new ItemInfo(ITEM_JELLY_FISH, new Req[] {
                new Req(ItemDefs.ITEM_SPONGE, 0, ItemInfo.ConnectionType.NORM)} , 0, BASECOST_6,BASECOST_2, "Jellyfish", "Softbodied, free-swimming aquatic animals with a gelatinous umbrella-shaped bell and trailing tentacles. The bell can pulsate to acquire propulsion and locomotion. \n \nThe tentacles may be utilized to capture prey or defend against predators by emitting toxins in a painful sting.", 6, ItemInfo.CategoryType.UPGRADE,"Generates "),
            new ItemInfo(ItemDefs.ITEM_FLAT_WORM, new Req[] {
                new Req(ITEM_JELLY_FISH, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_7, BASECOST_INCOME_RATIO, "Flatworm", "The proto - vertrabrate. The first organism with Bilateral symmetry,which form the beginnings of the brain and internal organs. ", 7, ItemInfo.CategoryType.UPGRADE ,"Generates "),
            new ItemInfo(ItemDefs.ITEM_FISH, new Req[] {
                new Req(ItemDefs.ITEM_BILATERAL_SYMMETRY, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_VERTEBRATES, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_8, 6666, "Fish", "With fins to maneuver the ancient seas, fish evolved the traits that would make them the apex predator of the sea.", 8, ItemInfo.CategoryType.UPGRADE ,"Generates "),
            new ItemInfo(ItemDefs.ITEM_LIZARD, new Req[] {
                new Req(ItemDefs.ITEM_TETROPODS, 0, ItemInfo.ConnectionType.NORM) }, 0,BASECOST_9, 108765, "Reptile", "The first animals to set their newly-evolved legs on land. Reptiles were the explorers of a brand new world", 10, ItemInfo.CategoryType.UPGRADE ,"Generates "),
            new ItemInfo(ItemDefs.ITEM_MAMMAL, new Req[] {
                new Req(ItemDefs.ITEM_EGG_AMNIOTIC, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_LEGS, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_10, 1099999, "Mammal", "Warm blooded vertabrates whose features that enabled prosperity in the new world of land", 11, ItemInfo.CategoryType.UPGRADE ,"Generates "),
            new ItemInfo(ItemDefs.ITEM_PRIMATE, new Req[] {
                new Req(ItemDefs.ITEM_MAMMAL, 0, ItemInfo.ConnectionType.NORM) }, 0, 2483333257.5, ItemDefs.CRY, "Primate" , "Among the warm blooded mammals, one particular species rose above the rest.", 13, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ITEM_MAMMAL, 0.25)),
            new ItemInfo(ItemDefs.ITEM_MONKEY, new Req[] {
                new Req(ItemDefs.ITEM_PRIMATE, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_11, 13000000 , "Ape", "The very beginning of human evolution, apes in the Hominidae family are the modern human's earliest ancestors. ", 14, ItemInfo.CategoryType.UPGRADE, "Generates "),
            new ItemInfo(ItemDefs.ITEM_HUMEN, new Req[] {
                new Req(ItemDefs.MAN_HOMO_ERECTUS, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_12 , 230000000 , "Human", "Earth's dominant species. An amalagation of millions of years of evolution.Capable of producing culture, society and technology.", 47 , ItemInfo.CategoryType.UPGRADE,"Generates "),
            new ItemInfo(TECH_SURVIVAL, new Req[] {
                new Req(TECH_STONE_TOOL, 0, ItemInfo.ConnectionType.NORM)}, 0, BASECOST_13, new Cry(0, 0.1, 0, 0), "Stone Age", "", 96 , ItemInfo.CategoryType.UPGRADE_TECH, "Generates "),
			new ItemInfo(TECH_RELIGION, new Req[] {new Req(TECH_BURIAL, 0, ItemInfo.ConnectionType.NORM)}, 0, BASECOST_15 * BASECOST_2, ItemDefs.CRY, "Religion", "", 98 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(TECH_SURVIVAL, 1)),
			
			new ItemInfo(TECH_PRODUCTION, new Req[] {
                new Req(ItemDefs.TECH_STONE_TOOL_ADVANCED, 0, ItemInfo.ConnectionType.NORM),
                new Req(TECH_BURIAL, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_SPEECH, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_HUMEN, 0, ItemInfo.ConnectionType.NORM)}, 0, BASECOST_15, new Cry(0, 0.5, 0, 0), "Neolithic", "From hunter gathering to farming...The first villages begin to form.\n\n\"Some people survived the neolithic age by being brave, others by being cowardly and smart.\"\n\n--Phil Lord filmmaker", 97, ItemInfo.CategoryType.UPGRADE_TECH , "Generates "),

            new ItemInfo(TECH_CULTURE, new Req[] {
                new Req(ItemDefs.TECH_WRITING, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_COPPER, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_PLOW, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_16, new Cry(0, 4, 0, 0), "Bronze Age", "\"Stone Age. Bronze Age. Iron Age. We define entire epics of humanity by the technology they use.\" \n\n -- Reed Hastings", 102 , ItemInfo.CategoryType.UPGRADE_TECH, "Generates "),

            new ItemInfo(ItemDefs.TECH_WARFARE, new Req[] {
                new Req(ItemDefs.TECH_IRON, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_ALPHABET, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_17, new Cry(0, 10, 0, 0), "Iron Age", "\"The good Lord made us all out of iron. Then he turns up the heat to forge some of us into steel.\" \n\n --Marie Osmond", 99 , ItemInfo.CategoryType.UPGRADE_TECH , "Generates "),

            new ItemInfo(TECH_COMMUNICATION, new Req[] {
                new Req(TECH_WRITING, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_15, new Cry(0, 40, 0, 0) , "Communication", "", 101 , ItemInfo.CategoryType.UPGRADE_TECH , "Generates "),

            new ItemInfo(ItemDefs.TECH_ECONOMY, new Req[] {
                new Req(ItemDefs.TECH_GOVERNMENT, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_MILITARY, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_19 , new Cry(0, 40, 0, 0) , "Middle Ages", "\"We owe to the Middle Ages the two worst inventions of humanity - romantic love and gunpowder.\" \n\n-- Andre Maurois", 101 , ItemInfo.CategoryType.UPGRADE_TECH , "Generates "),

            new ItemInfo(TECH_EMPIRE, new Req[] {
                new Req(ItemDefs.TECH_ORGANIZED_RELIGION, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_PRINTING_PRESS, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_PAPER_MONEY, 0, ItemInfo.ConnectionType.NORM) } , 0,  BASECOST_20, new Cry(0, BASECOST_2, 0, 0), "Age of Discovery", "Where man stops drinking beer and starts sipping coffee.", 103 , ItemInfo.CategoryType.UPGRADE_TECH , "Generates "),

            new ItemInfo(TECH_SCIENTIFIC_REV, new Req[] {
                new Req(ItemDefs.TECH_BANKING, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_ASTROLOBE, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_CARAVEL, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_21, BASECOST_21 / BASECOST_INCOME_RATIO , "Scientific Revolution", "", 100 , ItemInfo.CategoryType.UPGRADE_TECH , "Generates "),

            new ItemInfo(ItemDefs.TECH_SCIENCE, new Req[] {
                new Req(ItemDefs.TECH_MASS_MEDIA, 0, ItemInfo.ConnectionType.NORM)} ,0 , BASECOST_23 * 2, new Cry(0, BASECOST_INCOME_RATIO, 0, 0), "Modern Science", "", 145 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(TECH_MASS_MEDIA, 0.2)),

            new ItemInfo(ItemDefs.TECH_TELEVISION, new Req[] {
                new Req(ItemDefs.TECH_MASS_MEDIA, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_SILENT_FILM, 0, ItemInfo.ConnectionType.NORM)} , 0 , BASECOST_23 * 23, new Cry(0, BASECOST_INCOME_RATIO, 0, 0), "Television", "", 245 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(TECH_MASS_MEDIA, 0.1)),
			
            new ItemInfo(ItemDefs.TECH_MASS_PRODUCTION, new Req[] {
                new Req(ItemDefs.TECH_STEAM_ENGINE, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_LAWS_OF_MOTION, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_22, BASECOST_22 / BASECOST_INCOME_RATIO , "Industrial Revolution", "Farming stinks, let's employ children to operate heavy machinery.", 104 , ItemInfo.CategoryType.UPGRADE_TECH , "Generates "),

            new ItemInfo(ItemDefs.TECH_MASS_MEDIA, new Req[] {
                new Req(ItemDefs.TECH_FACTORY, 0, ItemInfo.ConnectionType.NORM),
                new Req(TECH_TELEPHONE, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_23, BASECOST_23 / BASECOST_INCOME_RATIO , "Atomic Age", "Not the last age. If you're careful.", 105 , ItemInfo.CategoryType.UPGRADE_TECH , "Generates "),

            new ItemInfo(ItemDefs.TECH_INFROMATION_TECHNOLIGY, new Req[] {
                new Req(ItemDefs.TECH_ATOMIC_BOMB, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_COMPUTER, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_24, BASECOST_24 / BASECOST_INCOME_RATIO , "Information Age", "The age you're playing this game in. This game is possible because of this age", 106 , ItemInfo.CategoryType.UPGRADE_TECH , "Generates "),

            new ItemInfo(ItemDefs.TECH_EMERGENT_TECHNOLIGY, new Req[] {
                new Req(ItemDefs.TECH_INTERNET, 0, ItemInfo.ConnectionType.NORM)}, 0, BASECOST_25, BASECOST_25 / BASECOST_INCOME_RATIO , "Emergent Age", "Man creates life", 143 , ItemInfo.CategoryType.UPGRADE_TECH , "Generates "),

            new ItemInfo(ItemDefs.TECH_SINGULARITY, new Req[] {
                new Req(TECH_AI, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_SELF_ASSEMBLY, 0, ItemInfo.ConnectionType.NORM),
                new Req(TECH_MIND_UPLOAD, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_26 * 4, BASECOST_26 / BASECOST_INCOME_RATIO , "Singularity", "", 142, ItemInfo.CategoryType.UPGRADE_TECH , "" ),

            new ItemInfo(ItemDefs.ITEM_SUN, new Req[] { new Req(ITEM_SUN, 0, ItemInfo.ConnectionType.NORM) },1, 1, 0, "Home Star", "Stars are the power source of the universe. Solar waves pour onto nearby planets and provide energy for millions of years.", 62 , ItemInfo.CategoryType.RESEARCH , "<sprite=2>Allow you to <b><color=#bea0ff>"+TextDef.EVO_TAP+"</color>"),
            new ItemInfo(ItemDefs.ITEM_EARTH, new Req[] { new Req(ItemDefs.ITEM_SUN, 0, ItemInfo.ConnectionType.NORM) },0 , 8, 0, "Planet Earth", "Earth provides a mixture of chemicals, an abundance of water and an atmosphere that's perfect for developing life.", 63 , ItemInfo.CategoryType.RESEARCH),
            new ItemInfo(ItemDefs.ITEM_NUCLEOTIDES, new Req[] {
                new Req(ItemDefs.ITEM_PRIMORDIAL_SOUP, 0, ItemInfo.ConnectionType.NORM) }, 0, 40, ItemDefs.CRY, "Nucleotides", "Nucleotides are the chemical compounds that build the foundation for DNA and RNA.", 21 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction( EFFECT_EVO_OFFER , 1)),
            new ItemInfo(ItemDefs.ITEM_VIRUS, new Req[] { new Req(ItemDefs.ITEM_PROKARYOTIC_CELL, 0, ItemInfo.ConnectionType.NORM) }, 0, 1250, ItemDefs.CRY, "Virus", "A biological agent that replicates within other cells.Surprisingly, if it weren't for the virus' ability to infilitrate the DNA of organisms, humans may not even exist.", 18 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_PROKARYOTIC_CELL, 0.5)),
            new ItemInfo(ItemDefs.ITEM_BACTERIUM, new Req[] { 
                new Req(ItemDefs.ITEM_PROKARYOTIC_CELL, 0, ItemInfo.ConnectionType.NONE),
                new Req(ItemDefs.ITEM_PROTEIN, 0, ItemInfo.ConnectionType.NORM) }, 0, 1250, ItemDefs.CRY, "Bacterium", "Unicellular microorganisms that have cell walls, but none of the organelles that make up multicellular organisms.", 29 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_DNA, 1)),
            new ItemInfo(ItemDefs.ITEM_NUCLUES, new Req[] { 
                new Req(ItemDefs.ITEM_PROKARYOTIC_CELL, 0, ItemInfo.ConnectionType.NORM)}, 0, 900, ItemDefs.CRY, "Nucleus", "A cell's control center, it contains the chromosones that house DNA.", 17 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_PROKARYOTIC_CELL, 0.5)),
            new ItemInfo(ItemDefs.ITEM_MITOCHONDRIA, new Req[] {
                new Req(ItemDefs.ITEM_PROKARYOTIC_CELL, 0, ItemInfo.ConnectionType.NORM) }, 0, 750, ItemDefs.CRY, "Mitochondria", "The powerhouse of the cell. Mitochondria are an organelle that converts glucose to energy. ", 19 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_PROKARYOTIC_CELL, 0.25)),
            new ItemInfo(ItemDefs.ITEM_TISSUE, new Req[] {
                new Req(ItemDefs.ITEM_EUKAYOTIC_CELL, 0, ItemInfo.ConnectionType.NORM) }, 0, 4500, ItemDefs.CRY,"Tissue", "Groups of cells come together to achieve a specific function.", 20 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_EUKAYOTIC_CELL, 1)),
            new ItemInfo(ItemDefs.ITEM_FILTER_FEEDING, new Req[] { new Req(ItemDefs.ITEM_EUKAYOTIC_CELL, 0, ItemInfo.ConnectionType.NORM)}, 0, 6750, ItemDefs.CRY, "Filter Feeding", "A passive way of finding nourishment by having nutriants filter through an organism's body. The method of choice for clams, krill and sponges.", 23 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_EUKAYOTIC_CELL, 1)),
            new ItemInfo(ItemDefs.ITEM_SEXUAL_REPRODUCTION, new Req[] {
                new Req(ItemDefs.ITEM_EUKAYOTIC_CELL, 0, ItemInfo.ConnectionType.NONE),
                new Req(ItemDefs.ITEM_A_SEXUAL_REPRODUCTION, 0, ItemInfo.ConnectionType.NORM) }, 0, 45000, ItemDefs.CRY, "Sexual Reproduction", "An extremely long method of multiplication involving both meiosis and mitosis.", 22, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(EFFECT_EVO_TAP_PRECENT, 0.01)),
            new ItemInfo(ItemDefs.ITEM_PRIMORDIAL_SOUP, new Req[] { new Req(ItemDefs.ITEM_EARTH, 0, ItemInfo.ConnectionType.NORM) } , 0, 13, 0.0, "Primordial Soup", "A solution rich in organic compounds believed to set the conditions for life.", 12 , ItemInfo.CategoryType.RESEARCH,"Unlock Primordial Soup habitat"),
            new ItemInfo(ItemDefs.ITEM_VOLCANO, new Req[] {
                new Req(ItemDefs.ITEM_PRIMORDIAL_SOUP, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_AMINO_ACID, 1, ItemInfo.ConnectionType.NONE) }, 0, 850, ItemDefs.CRY,"Volcano", "The carbon dioxide that volcanoes produced warmed the Earth, and was a major cataclyst in making Earth habitable.", 51 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ITEM_AMINO_ACID, 3)),
            new ItemInfo(ItemDefs.ITEM_RNA, new Req[] {
                new Req(ItemDefs.ITEM_NUCLEOTIDES, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_3, ItemDefs.CRY, "RNA", "Messengers of genetic code. RNA is responsible for transferring genetic code from the nucleus to ribosomes to make proteins.", 48 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_AMINO_ACID, 3)),
            new ItemInfo(ItemDefs.ITEM_RADIAL_SYMMETRY, new Req[] {
                new Req(ItemDefs.ITEM_JELLY_FISH, 0, ItemInfo.ConnectionType.NORM) }, 0 , 80000, ItemDefs.CRY, "Radial Symmetry", "Organisms that can be divided into identical pieces, this symmetry paves the way for organs such as the mamalian brain", 27 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ITEM_JELLY_FISH, 0.5)),
            new ItemInfo(ItemDefs.ITEM_NERVES, new Req[] {
                new Req(ItemDefs.ITEM_TISSUE, 0, ItemInfo.ConnectionType.NORM) }, 0, 190000, ItemDefs.CRY, "Nervous System", "A system of cells that sends stimuli through the body in the form of electrical impulses.", 26 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ITEM_JELLY_FISH, 1)),
            new ItemInfo(ItemDefs.ITEM_MUSCLES, new Req[] {
                new Req(ItemDefs.ITEM_TISSUE, 0, ItemInfo.ConnectionType.NORM) }, 0, 100000, ItemDefs.CRY, "Muscles", "Tissue in animal bodies that enable them to move.", 24 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ITEM_SPONGE, 1)),
            new ItemInfo(ItemDefs.ITEM_CNIDOCYTES, new Req[] {
                new Req(ItemDefs.ITEM_JELLY_FISH, 0, ItemInfo.ConnectionType.NORM) }, 0, 120000, ItemDefs.CRY, "Cnidocytes", "One of the first organic weapons. They are explosive cells that fire out a toxic harpoon for self defense and prey capture.", 16 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ITEM_JELLY_FISH, 1)),
            new ItemInfo(ItemDefs.ITEM_SWIMMING, new Req[] {
                new Req(ItemDefs.ITEM_MUSCLES, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_7, ItemDefs.CRY, "Swimming", "The simple act of swimming gave many organisms the edge to become the terror of the seas.", 31 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ITEM_JELLY_FISH, 0.5)),
            new ItemInfo(ItemDefs.ITEM_BRAIN, new Req[] {
                new Req(ItemDefs.ITEM_NERVE_CORD, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_MAMMAL, 0, ItemInfo.ConnectionType.NORM) }, 0, 4635555335.056962, ItemDefs.CRY, "Mammal Brain", "The beginning of thought as we know it.", 93 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ITEM_MAMMAL, 0.5)),
            new ItemInfo(ItemDefs.ITEM_BRAIN_100, new Req[] {
                new Req(ItemDefs.ITEM_HUMEN, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_BRAIN_93, 0, ItemInfo.ConnectionType.NONE) }, 0, BASECOST_12 * 8, ItemDefs.CRY, "Human Brain", "This is the brain in it's current state.", 41 , ItemInfo.CategoryType.RESEARCH , "",new EffectProduction( EFFECT_IDEA_TAP_PRECENT , 0.01)),
            new ItemInfo(ItemDefs.ITEM_BRAIN_93, new Req[] {
                new Req(ItemDefs.ITEM_BRAIN_74, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.MAN_HOMO_ERECTUS, 0, ItemInfo.ConnectionType.NONE) }, 0, BASECOST_12 * 0.7f, ItemDefs.CRY, "Complex Emotions", "This is the same size brain that you have", 64, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ITEM_HUMEN, 0.25)),
            new ItemInfo(ItemDefs.ITEM_BRAIN_74, new Req[] {
                new Req(ItemDefs.ITEM_BRAIN_50, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.MAN_HOMO_HABILIS, 0, ItemInfo.ConnectionType.NORM) }, 0, 53600000798.70224, ItemDefs.CRY, "Extra Power", "A larger brain, now with more neurons!", 94 , ItemInfo.CategoryType.RESEARCH,"释放创造想法的能力<sprite=1>",new EffectProduction( EFFECT_EVO_TAP , 0.5)),
            new ItemInfo(ItemDefs.ITEM_BRAIN_50, new Req[] {
                new Req(ItemDefs.ITEM_BRAIN_25, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.MAN_HOMO_AUSTRALOPITHECUS, 0, ItemInfo.ConnectionType.NORM) }, 0, 80400003194.80896, ItemDefs.CRY, "First Idea", "\"You and I are not what we eat; we are what we think.\"\n\n-Walter Anderson", 15 , ItemInfo.CategoryType.RESEARCH,"解锁创造想法的能力<sprite=1>"),
            new ItemInfo(ItemDefs.ITEM_BRAIN_25, new Req[] { new Req(ItemDefs.ITEM_BRAIN, 0, ItemInfo.ConnectionType.NORM) }, 0, 53600000798.70224, ItemDefs.CRY, "Brain of Ape", "", 95 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_MONKEY, 0.25)),
            new ItemInfo(ItemDefs.ITEM_EYE_PIGMENT, new Req[] {
                new Req(ItemDefs.ITEM_BILATERAL_SYMMETRY, 0, ItemInfo.ConnectionType.NORM) }, 0, 1750000, ItemDefs.CRY, "Pigment Spot", "A primitive eye. Allows organisms to sense light from dark", 28 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_FLAT_WORM, 1)),
            new ItemInfo(ItemDefs.ITEM_BILATERAL_SYMMETRY, new Req[] {
                new Req(ItemDefs.ITEM_FLAT_WORM, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_RADIAL_SYMMETRY, 0, ItemInfo.ConnectionType.NORM) }, 0, 150000, ItemDefs.CRY, "Bilateral Symmetry", "An organism with identical left and right sides, which means double the sensing organs, as well as a head and tail.", 30 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_FLAT_WORM, 0.1)),
            new ItemInfo(ItemDefs.ITEM_NERVE_CORD, new Req[] {
                new Req(ItemDefs.ITEM_BILATERAL_SYMMETRY, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_NERVES, 0, ItemInfo.ConnectionType.NORM) }, 0, 1200000, ItemDefs.CRY, "Nerve Cord", "A bundle of nerve fibers that run down an animal's body. A simple version of a nervous system.", 26 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_FLAT_WORM, 1)),
            new ItemInfo(ItemDefs.ITEM_HEART, new Req[] {
                new Req(ItemDefs.ITEM_BILATERAL_SYMMETRY, 0, ItemInfo.ConnectionType.NORM) }, 0, 550000, ItemDefs.CRY, "Heart", "The beginnings of a circulatory system. The heart is an organ dedicated to pumping blood through an organism.", 25, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_FLAT_WORM, 0.5)),
            new ItemInfo(ItemDefs.ITEM_COMPLEX_EYE, new Req[] {
                new Req(ItemDefs.ITEM_EYE_PIGMENT, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_FISH, 3, ItemInfo.ConnectionType.NORM) }, 0, 15000000, ItemDefs.CRY, "Eye", "Evolved from the pigment spot, the eye has a retina and a lens for sharper vision. ", 32 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_FISH, 0.25)),
            new ItemInfo(ItemDefs.ITEM_VERTEBRATES, new Req[]{
                new Req(ItemDefs.ITEM_FLAT_WORM, 0, ItemInfo.ConnectionType.NORM) }, 0,  BASECOST_7 , ItemDefs.CRY, "Vertebrate", "Vertabrae protect the spinal cord and is literally the backbone of human evolution. ", 33 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_FLAT_WORM,0.3)),
            new ItemInfo(ItemDefs.ITEM_EAR, new Req[] {
                new Req(ItemDefs.ITEM_LIZARD, 0, ItemInfo.ConnectionType.NORM) }, 0, 3672839450, ItemDefs.CRY, "Ear", "A refined version of an organism's ability to sense vibrations in the air.", 40 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_LIZARD, 1)),
            new ItemInfo(ItemDefs.ITEM_TETROPODS, new Req[] {
                new Req(ItemDefs.ITEM_LUNGS, 0, ItemInfo.ConnectionType.NORM) }, 0, 6666664.0, ItemDefs.CRY, "Tetrapod", "The first colonizers. Tetrapods refer to animals that grew legs and adapted on land.", 9, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_FISH, 0.25)),
            new ItemInfo(ItemDefs.MAN_HOMO_AUSTRALOPITHECUS, new Req[] {
                new Req(ItemDefs.ITEM_MONKEY, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_BRAIN_25, 0, ItemInfo.ConnectionType.NORM) }, 0, 87100000000, ItemDefs.CRY, "Australopithecus", "Australopithecus are believed to be the primates that were the starting point of humanity", 56 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_MONKEY, 0.25)),
            new ItemInfo(ItemDefs.MAN_HOMO_HABILIS, new Req[] {
                new Req(ItemDefs.MAN_HOMO_AUSTRALOPITHECUS, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_BRAIN_50, 0, ItemInfo.ConnectionType.NORM) } , 0, 268000000000, ItemDefs.CRY, "Homo Habilis", "Also known as the \"Handy Man\", Homo Habilis was known for using primative stone tools.", 42, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_MONKEY, 0.5)),
            new ItemInfo(ItemDefs.MAN_HOMO_ERECTUS, new Req[] {
                new Req(ItemDefs.MAN_HOMO_HABILIS, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_BRAIN_74, 0, ItemInfo.ConnectionType.NORM) }, 0, 335000000000, ItemDefs.CRY, "Homo Erectus", "The \"Upright Man\", an extremely successful species in the Homo genus.", 43 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_MONKEY,0.5)),
            new ItemInfo(ItemDefs.MAN_NEANDERTHAL, new Req[] {
                new Req(ItemDefs.MAN_HOMO_ERECTUS, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_BRAIN_93, 0, ItemInfo.ConnectionType.NONE) }, 0, BASECOST_12 * 20, ItemDefs.CRY, "Neanderthal", "With the mental capacity to craft musical instruments and speech. They represent an evolutionary path humanity did not follow", 57 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_HUMEN, 1)),
            new ItemInfo(ItemDefs.MAN_BIPEDAL, new Req[] {
                new Req(ItemDefs.ITEM_MONKEY, 0, ItemInfo.ConnectionType.NORM)}, 0, 50250000000, ItemDefs.CRY, "Bipedal Walking", "An alternative form of locomotion. Walking on two legs rather than four. Consequently freeing hands from their walking requirements", 37 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_MONKEY, 0.25)),
            new ItemInfo(ItemDefs.MAN_THUMB, new Req[] {
                new Req(ItemDefs.MAN_BIPEDAL, 0, ItemInfo.ConnectionType.NORM) }, 0, 971500000000, ItemDefs.CRY, "Opposable Thumb", "Precision gripping hands", 147 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_MONKEY, 1)),
            new ItemInfo(ItemDefs.MAN_RUNNING, new Req[] {
                new Req(ItemDefs.MAN_THUMB, 0, ItemInfo.ConnectionType.NORM)}, 0, 4388500000000, ItemDefs.CRY, "Endurance Hunting", "Some predators hunt by stealth, others poison, some use traps and tricks. Others prefer a more direct approach: running their quarry to death.", 148 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_MONKEY, 1)),

            new ItemInfo(ItemDefs.TECH_FIRE, new Req[] {
                new Req(ItemDefs.TECH_SURVIVAL, 0, ItemInfo.ConnectionType.NORM) }, 0,BASECOST_13 *1.3f, default(Cry), "Fire", "Mastering fire opens up a whole host of possibilities. Be careful you don't burn yourself", 34 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_SURVIVAL, 0.1)),
            new ItemInfo(ItemDefs.TECH_STONE_TOOL, new Req[] {
                new Req(ItemDefs.TECH_ABSTRACT_THINKING, 0, ItemInfo.ConnectionType.NORM) }, 0, new Cry(0, BASECOST_1, 0, 0), default(Cry), "Stone Tools", "Some animals rely on the gifts they've evolved: strength, speed, endurance... others seek out something new. To the canny goes the future.", 36 , ItemInfo.CategoryType.RESEARCH_TECH,"开启第一个文明时代"),
            new ItemInfo(ItemDefs.TECH_HUNTING_BIG_GAME, new Req[] {
                new Req(ItemDefs.TECH_HUNTING, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_13 * 30, default(Cry), "Big Game", "Hunting small game can feed a person. Hunting big game can sustain a tribe. Be careful, they fight back.", 35 , ItemInfo.CategoryType.RESEARCH_TECH,"", new EffectProduction(ItemDefs.TECH_SURVIVAL, 0.25)),
            new ItemInfo(ItemDefs.TECH_HUNTING, new Req[] {
                new Req(ItemDefs.TECH_SURVIVAL, 0, ItemInfo.ConnectionType.NORM) }, 0, new Cry(0, 45, 0, 0), default(Cry), "Hunting", "Our hunting techniques have become more refined.", 158 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_SURVIVAL, 0.1)),
            
            new ItemInfo(ItemDefs.TECH_FISHING, new Req[] {
                new Req(ItemDefs.TECH_STONE_TOOL_ADVANCED, 0, ItemInfo.ConnectionType.NONE),
                new Req(ItemDefs.TECH_HUNTING_BIG_GAME, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_13 * 120, default(Cry), "Fishing", "From the oceans, the first life evolved, and it has produced in such abundance... let's make use of it.", 55 , ItemInfo.CategoryType.RESEARCH_TECH , "",new EffectProduction(ItemDefs.TECH_SURVIVAL, 1)),
            new ItemInfo(ItemDefs.TECH_POTTERY, new Req[] {
                new Req(ItemDefs.TECH_FIRE_HEARTH, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_PRODUCTION, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_15 * 1.5, default(Cry), "Pottery", "We've mastered the use of clay. Toss out all those tools of stone: far subtler creations are soon to emerge.", 54 , ItemInfo.CategoryType.RESEARCH_TECH,"", new EffectProduction(ItemDefs.TECH_PRODUCTION, 0.4)),
            new ItemInfo(ItemDefs.TECH_STONE_TOOL_ADVANCED, new Req[] {
                new Req(ItemDefs.TECH_SURVIVAL, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_13 * 3, default(Cry), "Advanced Stone Tools", "What began with rocks has moved on towards spear tips and arrow heads. Soon we'll be working with copper.", 50 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_SURVIVAL, 0.4)),
			
            new ItemInfo(ItemDefs.TECH_CAVE_PAINTING, new Req[] {
                new Req(ItemDefs.TECH_STONE_TOOL_ADVANCED, 0, ItemInfo.ConnectionType.NORM) }, 0,BASECOST_13 *8.5 ,  default(Cry), "Cave Painting", "It's a humble start but a key first step. One day we'll have our Da Vincis.", 39 , ItemInfo.CategoryType.RESEARCH_TECH,"", new EffectProduction(EFFECT_IDEA_OFFER, 1)),
            new ItemInfo(ItemDefs.TECH_CLOTHING, new Req[] {
                new Req(ItemDefs.TECH_STONE_TOOL_ADVANCED, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_13 *30 , default(Cry), "Clothing", "From animal skins to fabric, we've learned that the human body is poor protection from the elements, and is better served by clothes.", 38 , ItemInfo.CategoryType.RESEARCH_TECH,"", new EffectProduction(ItemDefs.TECH_SURVIVAL, 0.2)),
			
            new ItemInfo(ItemDefs.TECH_COOKING, new Req[] {
                new Req(ItemDefs.TECH_FIRE, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_13 *1.5 ,  default(Cry), "Cooking", "There's no need to eat food raw. A decent fire makes it so much better.", 49 , ItemInfo.CategoryType.RESEARCH_TECH,"", new EffectProduction(ItemDefs.TECH_SURVIVAL, 0.2)),
            new ItemInfo(ItemDefs.TECH_SCULPTURE, new Req[] {
                new Req(ItemDefs.TECH_CAVE_PAINTING, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_13 * 30.5, default(Cry), "Sculpture", "It started in the Stone Age, with small figurines depicting fertility goddesses. Over time they will get larger and more ambitious, and eventually even lifelike.", 53 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_SURVIVAL, 0.25)),
			
            new ItemInfo(ItemDefs.TECH_FARMING, new Req[]{
                new Req(ItemDefs.TECH_PRODUCTION, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_15 * 1.2f, ItemDefs.CRY, "Farming", "No need gathering plants and berries, if we can grow the crops ourselves. Such profound consequences, now the world is changing.", 52 , ItemInfo.CategoryType.RESEARCH_TECH,"", new EffectProduction(ItemDefs.TECH_PRODUCTION, 0.2)),
            new ItemInfo(ItemDefs.TECH_FIRE_HEARTH, new Req[] {
                new Req(ItemDefs.TECH_COOKING, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_13 * 20.5, default(Cry), "Kiln", "It takes fire to create pottery from reshaped clay. We'll use a kiln to provide the needed heat.", 65 , ItemInfo.CategoryType.RESEARCH_TECH , "", new EffectProduction(ItemDefs.TECH_SURVIVAL, 0.25)),
            new ItemInfo(ItemDefs.TECH_COPPER, new Req[] {
                new Req(ItemDefs.TECH_POTTERY, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_MINING, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_15 * 2.2f , ItemDefs.CRY, "Metallurgy", "The first tools were made from stone. No more, now we work with metals, which are stronger and more durable than anything we've used before.", 71 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_PRODUCTION, 0.2)),
            new ItemInfo(ItemDefs.TECH_GLASS, new Req[] {
                new Req(ItemDefs.TECH_COPPER, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_15 * 4.2f, ItemDefs.CRY, "Glass", "Start with sand.  Mix in ash and limestone.  Apply furnace until hot.  Get glass.\nFrom cups to windows, from figurines to mirrors to telescopes... let's put our glassmakers to work.", 68, ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_CULTURE, 0.1)),
            new ItemInfo(ItemDefs.TECH_BRONZE, new Req[]{
                new Req(ItemDefs.TECH_CULTURE,0 , ItemInfo.ConnectionType.NORM) }, 0, 2 * BASECOST_16, ItemDefs.CRY, "Bronze", "We're into the Bronze Age now. By smelting bronze, we can produce materials far stronger and more durable than our predecessors could manage. Copper tools and weapons might as well be obsolete.", 72 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_CULTURE, 1)),
            new ItemInfo(ItemDefs.TECH_IRON, new Req[]{
                new Req(ItemDefs.TECH_BRONZE, 0, ItemInfo.ConnectionType.NORM) }, 0, 5 * BASECOST_16, ItemDefs.CRY, "Iron", "From the Bronze Age to the Iron Age... we've learned to smelt iron. Soon we'll be forging steel.", 182 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_CULTURE, 1)),
            new ItemInfo(ItemDefs.TECH_GUNPOWDER, new Req[]{
                new Req(ItemDefs.TECH_ALCHEMY, 0, ItemInfo.ConnectionType.NORM) }, 0, 2 * BASECOST_17, ItemDefs.CRY, "Fire Arms", "Our people are warlike and always looking for an advantage against their enemies. Once that meant better swords and more powerful bows, but now it's defined by guns.", 187 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_WARFARE, 0.1)),
            new ItemInfo(ItemDefs.TECH_WRITING, new Req[] {
                new Req(ItemDefs.TECH_CITY, 0, ItemInfo.ConnectionType.NORM)}, 0, 3 * BASECOST_15, ItemDefs.CRY, "Writing", "Having mastered writing, our ideas and impressions are no longer ephemeral, now that they're etched in stone – quite literally sometimes.", 179 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_PRODUCTION, 1)),
			
            new ItemInfo(ItemDefs.TECH_PLOW, new Req[]{
                new Req(ItemDefs.TECH_ANIMAL_DOMESTICATION, 0, ItemInfo.ConnectionType.NORM) }, 0, 8 * BASECOST_15, ItemDefs.CRY, "Plow", "Agriculture is back-breaking work, but our ingenuity will always find ways to advance. Surely, when it comes to each year's planting, there must be better options when preparing the soil, than to do the work by hand...", 73 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.EFFECT_IDEA_OFFER, 8)),
            new ItemInfo(ItemDefs.TECH_ANIMAL_DOMESTICATION, new Req[]{
                new Req(ItemDefs.TECH_FARMING, 0, ItemInfo.ConnectionType.NORM)}, 0, 3 * BASECOST_15, ItemDefs.CRY, "Domestication of Animals", "Why hunt what you can raise for the slaughter?", 162 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_PRODUCTION, 0.5)),
            new ItemInfo(ItemDefs.TECH_MATH, new Req[] {
                new Req(ItemDefs.TECH_CULTURE, 0, ItemInfo.ConnectionType.NORM) }, 0, 10 * BASECOST_15, ItemDefs.CRY, "Arithmetic", "We've mastered basic sums: adding, subtracting, multiplying, dividing... such skills are quite useful in our day to day lives.", 69 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_PRODUCTION, 0.25)),
			
            new ItemInfo(ItemDefs.TECH_ALGEBRA, new Req[] {
                new Req(ItemDefs.TECH_ZERO, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_WARFARE, 0, ItemInfo.ConnectionType.NORM) }, 0, 3 * BASECOST_17, ItemDefs.CRY, "Algebra", "Mathematics is advancing, beyond basic sums and multiplications, into more abstract formulations. There's so much more we can achieve.", 167 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_PRODUCTION, 1)),
            new ItemInfo(ItemDefs.TECH_WHEEL, new Req [] {
                new Req(ItemDefs.TECH_POTTERY, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_15, ItemDefs.CRY, "Wheel", "One of the earliest and most profound of innovations. Such a simple design, and yet with the wheel, so many improvements become possible, most notably for travel: the world has been transformed, and we can't imagine life without it.", 67 , ItemInfo.CategoryType.RESEARCH_TECH,"", new EffectProduction(ItemDefs.TECH_PRODUCTION, 0.25)),
            new ItemInfo(TECH_BURIAL, new Req[]{
                    new Req(ItemDefs.MAN_HOMO_HABILIS, -1, ItemInfo.ConnectionType.NONE),
                    new Req(ItemDefs.TECH_HUNTING, 0, ItemInfo.ConnectionType.NORM)}, 0, BASECOST_13 * 5, ItemDefs.CRY, "Burial", "Death is the last great mystery. Life is the first.", 66 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_SURVIVAL, 0.1)),
            new ItemInfo(TECH_ABSTRACT_THINKING, new Req[] {
                new Req(ItemDefs.ITEM_BRAIN_50, 0, ItemInfo.ConnectionType.NORM)}, 0, new Cry(0, 1, 0, 0), ItemDefs.CRY, "Abstract Thinking", "Most species rely on instinct, focused mainly on survival, but some have turned their minds towards higher ends. Art, music, spirituality, truth... survival isn't enough, as a species we must live", 64, ItemInfo.CategoryType.RESEARCH_TECH, "第一个想法"),
			
            new ItemInfo(ItemDefs.TECH_PULLEY, new Req[] {
                new Req(ItemDefs.TECH_WHEEL, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_15 * 10, ItemDefs.CRY, "Gears", "", 131 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_PRODUCTION, 0.2)),
            new ItemInfo(ItemDefs.TECH_RADIO, new Req[] {
                new Req(ItemDefs.TECH_MORSE_CODE, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_22 * 4, ItemDefs.CRY, "Radio", "Transmitter and Receiver: with the right equipment and the use of radio waves, we can now send and receive messages across miles. When it comes to mass communication and entertainment, we've entered a new era.", 218 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_MASS_PRODUCTION, 0.1)),
            new ItemInfo(ItemDefs.TECH_FACTORY, new Req[] {
                new Req(ItemDefs.TECH_MASS_PRODUCTION, 0, ItemInfo.ConnectionType.NORM) }	, 0,  BASECOST_22 * 2	,	ItemDefs.CRY, "Factory", "Industrialized economies need ever larger concentrations of workers. Let's bring them all to one location, and ensure they are productive.", 190, ItemInfo.CategoryType.RESEARCH_TECH ,"",new EffectProduction(ItemDefs.TECH_MASS_PRODUCTION, 0.2)),
            new ItemInfo(ItemDefs.TECH_BIOLOGY, new Req[] {
                new Req(ItemDefs.TECH_ECONOMY, 0, ItemInfo.ConnectionType.NONE),
                new Req(ItemDefs.TECH_HERBALISM, 0, ItemInfo.ConnectionType.NORM)}	, 0,  BASECOST_21 * 4	, ItemDefs.CRY, "Biology", "Ancient studies into animals and vegetation have blossomed into a vast and complex field, exploring time-frames too vast for comprehension, and entire ecosystems too small to be seen with our eyes.",165, ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_ECONOMY, 1)),
			
            new ItemInfo(ItemDefs.TECH_COMPUTER , new Req[]{
                new Req(ItemDefs.TECH_INTEGRATED_CIRCUIT, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_23 * 12	,	ItemDefs.CRY, "Computer", "Our society has become intertwined with machines. From such humble beginnings, now we have built computers, vast machines that can be programmed to complete any number of tasks. Who knows where we might go with this?\n\nI'm sorry, Dave. I'm afraid I can't do that.\n\n-HAL 9000"  , 132 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.25)),
            new ItemInfo(ItemDefs.TECH_INTERNET , new Req[]{
                new Req(ItemDefs.TECH_ARPANET, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_PERSONAL_COMPUTER, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_24 * 12	,	ItemDefs.CRY, "Internet", "The greatest and worst thing that ever happened to us"  , 111 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.2)),

            new ItemInfo(ItemDefs.ITEM_MOON, new Req[] {
                new Req(ItemDefs.ITEM_EARTH, 0, ItemInfo.ConnectionType.NORM) }, 0, 240, ItemDefs.CRY, "Moon", "The gravitational forces exerted by the Moon and the Sun and the rotation of Earth turn the tides of the ancient oceans to advance life.", 58 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(EFFECT_EVO_OFFER, 4)),
			
			new ItemInfo(ItemDefs.TECH_TERMINAL , new Req[]{
                new Req(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_24 * 1.5	,	ItemDefs.CRY, "Computer Terminal"	, ""						, 205, ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.1)),
            new ItemInfo(ItemDefs.TECH_PERSONAL_COMPUTER , new Req[]{
                new Req(ItemDefs.TECH_COMPUTER_CHIP, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_24 * 6	,	ItemDefs.CRY, "Home PC"	, "Once computers were machine monstrosities whose workings filled entire rooms. We've shrunk them a lot since then."						, 112,ItemInfo.CategoryType.RESEARCH_TECH, "", new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.1)),
            new ItemInfo(ItemDefs.TECH_ARPANET , new Req[]{
                new Req(ItemDefs.TECH_TERMINAL, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_24 * 5	,	ItemDefs.CRY, "ARPANET"	, ""						, 192,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.1)),
            new ItemInfo(TECH_EMAIL , new Req[]{
                new Req(ItemDefs.TECH_ARPANET, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_24 * 20	,	ItemDefs.CRY, "E-Mail" , "People can now send and receive messages across the internet. If only we could stop watching it every minute of the day...", 109,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.EFFECT_IDEA_TAP_PRECENT, 0.01)),
            new ItemInfo(TECH_GUI , new Req[]{
                new Req(ItemDefs.TECH_PERSONAL_COMPUTER, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_24 * 12	,	ItemDefs.CRY, "Graphic User Interface", "", 205 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.1)),
            new ItemInfo(TECH_COMPUTER_CHIP , new Req[]{
                new Req(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_24 * 2.5	,	ItemDefs.CRY, "Computer Chip" , "", 126 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.1)),
            new ItemInfo(TECH_INTEGRATED_CIRCUIT , new Req[]{
                new Req(ItemDefs.TECH_TRANSISTOR, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_23 * 4	,	ItemDefs.CRY, "Integrated Circuit" , "", 201,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.1)),
            new ItemInfo(ItemDefs.TECH_TRANSISTOR , new Req[]{
                new Req(ItemDefs.TECH_MASS_MEDIA, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_23 * 2	,	ItemDefs.CRY, "Transistor" , "", 123,ItemInfo.CategoryType.RESEARCH_TECH ,"",new EffectProduction(ItemDefs.TECH_MASS_PRODUCTION, 0.4)),
            new ItemInfo(TECH_CELL_PHONE , new Req[]{
                new Req(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_24 * 4.75	,	ItemDefs.CRY, "Cell Phone" , "Forget unwieldy home phones. Now we'll carry our phones with us. How convenient." , 118,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.1)),
            new ItemInfo(TECH_VIDEO_GAME_CONSOLE , new Req[]{
                new Req(ItemDefs.TECH_COMPUTER_CHIP, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_24 * 3	,	ItemDefs.CRY, "Video Games" , "" , 235,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.1)),
            new ItemInfo(TECH_CD_ROM , new Req[]{
                new Req(ItemDefs.TECH_GUI, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_24 * 18	,	ItemDefs.CRY, "CD-Rom"						, "Small and portable, perfect for transmitting data – literally there in the palm of your hand.\n" , 125,ItemInfo.CategoryType.RESEARCH_TECH ,"",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.1)),
            new ItemInfo(TECH_GAME_ENGINE , new Req[]{
                new Req(ItemDefs.TECH_VIDEO_GAME_CONSOLE, 0, ItemInfo.ConnectionType.NORM)	}, 0, BASECOST_24 * 8	,	ItemDefs.CRY, "Game Engine"						, "This game was made in one of these." , 46,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.1)),
            new ItemInfo(ItemDefs.TECH_ATOMIC_BOMB , new Req[]{
                new Req(ItemDefs.TECH_SCIENCE, 0, ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_23 * 9	,	ItemDefs.CRY, "Atomic Bomb", "When we split the atom, we created a weapon beyond anything we'd ever known before. Are we looking towards Armageddon?" , 107 , ItemInfo.CategoryType.RESEARCH_TECH , "", new EffectProduction(ItemDefs.TECH_MASS_MEDIA, 0.1)),
            new ItemInfo(TECH_NUCLEAR_POWER , new Req[]{
                new Req(ItemDefs.TECH_ATOMIC_BOMB, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_23 * 16	,	ItemDefs.CRY, "Nuclear Power"	, "At the atomic level vast amounts of energy is unleashed. We've learned to harness those reactions for our own means." , 60,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_MASS_MEDIA, 0.1)),
			
            new ItemInfo(ItemDefs.TECH_V2_ROCKET , new Req[] {
                new Req(ItemDefs.TECH_PARACHUTE, 0, ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_23 * BASECOST_1	,	ItemDefs.CRY, "V2 Rocket", "Some madman's built a rocket to strike at targets 200 miles away. Give him a few more years and he'll be aiming for the moon." , 1049, ItemInfo.CategoryType.RESEARCH_TECH ,"",new EffectProduction(ItemDefs.TECH_MASS_MEDIA, 0.1)),
            new ItemInfo(ItemDefs.TECH_FLIGHT , new Req[] {
                new Req(ItemDefs.TECH_FACTORY, 0, ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_23 * 3	,	ItemDefs.CRY, "Flight", "We used to look up to the birds in the sky. It's time we built wings of our own." , 204, ItemInfo.CategoryType.RESEARCH_TECH ,"",new EffectProduction(ItemDefs.TECH_MASS_MEDIA, 0.1)),
            new ItemInfo(ItemDefs.TECH_LIQUID_PROP , new Req[] {
                new Req(ItemDefs.TECH_FLIGHT, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_SCIENCE, 0, ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_23 * 5	,	ItemDefs.CRY, ""						, "" , 1050, ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_MASS_MEDIA, 0.2)),
            new ItemInfo(ItemDefs.TECH_PARACHUTE , new Req[] {
                new Req(ItemDefs.TECH_LIQUID_PROP, 0, ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_23 * 10	,	ItemDefs.CRY, ""						, "" , 1052, ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_MASS_MEDIA, 0.2)),
            new ItemInfo(ItemDefs.TECH_ICBM , new Req[] {
                new Req(ItemDefs.TECH_V2_ROCKET, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_ATOMIC_BOMB, 0, ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_23 * 35	,	ItemDefs.CRY, ""						, "" , 149, ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_MASS_MEDIA, 0.2)),
            new ItemInfo(ItemDefs.TECH_SPACE_RACE , new Req[] {
                new Req(ItemDefs.TECH_UNMAN_SPACE, 0, ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_23 * 250	,	ItemDefs.CRY, ""						, "" , 1051, ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.2)),
            new ItemInfo(ItemDefs.TECH_APOLLO , new Req[] {
                new Req(ItemDefs.TECH_COMPUTER_CHIP, 0, ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_23 * 160	,	ItemDefs.CRY, ""						, "" , 1053, ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.2)),
            new ItemInfo(ItemDefs.TECH_PLASTIC , new Req[] {
                new Req(ItemDefs.TECH_SCIENCE, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_23 * 13	,	ItemDefs.CRY, "Plastic"						, "" , 117,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_MASS_MEDIA, 0.1)),
            new ItemInfo(ItemDefs.TECH_LIGHT_BULB , new Req[] {
                new Req(ItemDefs.TECH_MASS_PRODUCTION, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_22	,	ItemDefs.CRY, "Light Bulb", "In ancient times, our lives were dictated by the passage of the Sun. Candles could provide some light against the darkness, but no longer. With electric lighting we can turn night into day, and more than ever before we can control our own hours." , 120,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_MASS_PRODUCTION, 0.1)),
            new ItemInfo(TECH_TELEPHONE , new Req[]{
                new Req(ItemDefs.TECH_MORSE_CODE, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_22 * 10	,	ItemDefs.CRY, "Telephone", "No need to write a letter. Now we can ring up our friends, family, coworkers (and enemies), and speak with them directly, whether they be in our neighborhoods or miles far away." , 130,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.EFFECT_IDEA_TAP_PRECENT, 0.01)),
            new ItemInfo(TECH_PHONOGRAPH , new Req[] {
                new Req(ItemDefs.TECH_RADIO, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_22 * 30	,	ItemDefs.CRY, "Phonograph"					, "The Phonograph allows users to record and replay sounds. Musicians, actors, public speakers... surely they are taking notice." , 128, ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_MASS_PRODUCTION, 0.2)),
            new ItemInfo(TECH_ZIPPER , new Req[] {
                new Req(ItemDefs.TECH_MASS_PRODUCTION, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_22	,	ItemDefs.CRY, "Zipper"						, "" , 206,ItemInfo.CategoryType.RESEARCH_TECH ,"",new EffectProduction(ItemDefs.TECH_MASS_PRODUCTION, 0.1)),
            new ItemInfo(ItemDefs.TECH_MORSE_CODE , new Req[] {
                new Req(ItemDefs.TECH_MASS_PRODUCTION, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_22 * 2	,	ItemDefs.CRY, "Morse Code"					, "" , 127,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_MASS_PRODUCTION, 0.1)),
            new ItemInfo(ItemDefs.TECH_CANNING , new Req[] {
                new Req(ItemDefs.TECH_BIOLOGY, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_21 * 10	,	ItemDefs.CRY, "Pasteurization"				, "" , 185,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_SCIENTIFIC_REV, 0.25)),
            new ItemInfo(TECH_GENERAL_ANESTHETIC , new Req[] {
                new Req(ItemDefs.TECH_MORPHINE, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_22 * 12	,	ItemDefs.CRY, "General Anesthetic"	, "" , 174,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_MASS_PRODUCTION, 0.1)),
            new ItemInfo(ItemDefs.TECH_MORPHINE , new Req[] {
                new Req(ItemDefs.TECH_MASS_PRODUCTION, 0, ItemInfo.ConnectionType.NORM) }	, 0,  BASECOST_22 * 3	,	ItemDefs.CRY, "Morphine"					, "Among the most powerful of painkillers, but far too addicting for general use. Morphine's a blight on society." , 189,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_MASS_PRODUCTION, 0.1)),
            new ItemInfo(ItemDefs.TECH_COTTON_GIN , new Req[] {
                new Req(ItemDefs.TECH_LOOM, 0, ItemInfo.ConnectionType.NORM) }	, 0,  BASECOST_22 * 10	,	ItemDefs.CRY, "Mechanical Loom", "Hey, what do you know? A machine-loom is doing the work for us. Now all we need is someone to keep the loom running..." , 203, ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_MASS_PRODUCTION, 0.1)),
            new ItemInfo(ItemDefs.TECH_STEAM_ENGINE , new Req[] {
                new Req(ItemDefs.TECH_SCIENTIFIC_REV, 0, ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_20		,	ItemDefs.CRY, "Steam Engine", "A new power source, with promise for both transport and manufacturing. We're in the age of coal and steam. The Industrial Revolution is here." , 124,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_MASS_PRODUCTION, 0.1)),
            new ItemInfo(ItemDefs.TECH_STEAM_CAR , new Req[] {
                new Req(ItemDefs.TECH_STEAM_ENGINE, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_22 * 30	,	ItemDefs.CRY, "Locomotives"					, "" , 119,ItemInfo.CategoryType.RESEARCH_TECH ,"",new EffectProduction(ItemDefs.TECH_MASS_PRODUCTION, 0.1)),
            new ItemInfo(ItemDefs.TECH_PHOTOGRAPHY, new Req[] {
                new Req(ItemDefs.TECH_CHEMISTRY, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_22 * 10	,	ItemDefs.CRY, "Photography"				, "" , 152,ItemInfo.CategoryType.RESEARCH_TECH,"解锁照片共享"),
            new ItemInfo(ItemDefs.TECH_SILENT_FILM, new Req[] {
                new Req(ItemDefs.TECH_PHOTOGRAPHY, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_22 * 50	,	ItemDefs.CRY, "Silent Film"				, "" , 249, ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_MASS_PRODUCTION, 0.1)),
            new ItemInfo(ItemDefs.TECH_CHEMISTRY , new Req[] {
                new Req(ItemDefs.TECH_FACTORY, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_BIOLOGY, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_22 * 4	,	ItemDefs.CRY, "Chemistry"					, "" , 214,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_MASS_PRODUCTION, 0.1)),

            new ItemInfo(ItemDefs.TECH_PRINTING_PRESS , new Req[] {
                new Req(TECH_MOVABLE_TYPE, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_19 * 5	,	ItemDefs.CRY, "Printing Press", "Hand written books take a lot of time and work to make; with printing press it's done faster than ever. Utilizing movable typeset,  we can instantly reproduce the same page, producing as many copies as we need. We're in the age of publishing now.", 116, ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.EFFECT_IDEA_TAP_PRECENT, 0.02)),
            new ItemInfo(ItemDefs.TECH_NEWSPAPER , new Req[] {
                new Req(ItemDefs.TECH_PRINTING_PRESS, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_ECONOMY, 25, ItemInfo.ConnectionType.NONE) }	, 0, BASECOST_19 * 500	,	ItemDefs.CRY, "Newspaper", "" , 250,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.EFFECT_IDEA_TAP_PRECENT, 0.02)),
            new ItemInfo(ItemDefs.TECH_MOVABLE_TYPE , new Req[] {
                new Req(ItemDefs.TECH_ECONOMY, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_ALPHABET, 0, ItemInfo.ConnectionType.NORM) }, 0,  BASECOST_19 * 3	,	ItemDefs.CRY, "Movable Type"				, "With movable typeset, we've reduced the task of printing down to written language's most basic parts. Individual characters can now be re-used and redistributed to form anything we want – from individual words to full pages. We're approaching the age of publishing.", 59,ItemInfo.CategoryType.RESEARCH_TECH ,"",new EffectProduction(ItemDefs.TECH_ECONOMY, 0.1)),
            new ItemInfo(ItemDefs.TECH_RIFLE , new Req[]{
                new Req(ItemDefs.TECH_CANNON, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_21 * 5	,	ItemDefs.CRY, "Rifle"					, "" , 129,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_SCIENTIFIC_REV, 0.25)),
            new ItemInfo(ItemDefs.TECH_CANNON , new Req[]{
                new Req(ItemDefs.TECH_GUNPOWDER, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_19 * 20	,	ItemDefs.CRY, "Cannon"					, "" , 166,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_EMPIRE, 0.25)),
            new ItemInfo(ItemDefs.TECH_ROCKET , new Req[]{
                new Req(ItemDefs.TECH_FIREWORK, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_19 * 10	,	ItemDefs.CRY, "Musket"					, "" , 129,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_EMPIRE, 0.2)),
            new ItemInfo(ItemDefs.TECH_FIREWORK , new Req[]{
                new Req(ItemDefs.TECH_ALCHEMY, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_17 * 10	,	ItemDefs.CRY, "Firework"					, "" , 173,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_ECONOMY, 0.1)),
            new ItemInfo(ItemDefs.TECH_FIRE_LANCE , new Req[]{
                new Req(ItemDefs.TECH_GUNPOWDER, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_17 * 5	,	ItemDefs.CRY, "Fire Lance"				, "" , 50,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_ECONOMY, 0.1)),
            new ItemInfo(ItemDefs.TECH_ALCHEMY , new Req[]{
                new Req(ItemDefs.TECH_WARFARE, 0, ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_17			,	ItemDefs.CRY, "Gunpowder"					, "" , 187 ,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_WARFARE, 0.1)),		
            new ItemInfo(ItemDefs.TECH_GOVERNMENT , new Req[]{
                new Req(ItemDefs.TECH_WARFARE, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_17 * 2	,	ItemDefs.CRY, "Government"				, "" , 140,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_WARFARE, 0.1)),
            new ItemInfo(ItemDefs.TECH_MILITARY , new Req[]{
                new Req(ItemDefs.TECH_WARFARE, 0, ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_17			,	ItemDefs.CRY, "Military"					, "" , 186 ,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_WARFARE, 0.1)),
		
			new ItemInfo(ItemDefs.TECH_IRON_SWORD , new Req[]{
                new Req(ItemDefs.TECH_MILITARY, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_17 * 10	,	ItemDefs.CRY, "Iron Sword"				, "" , 209,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_WARFARE, 0.1)),
			new ItemInfo(ItemDefs.TECH_COINAGE , new Req[]{
                new Req(ItemDefs.TECH_GOVERNMENT, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_17 * 3.5	,	ItemDefs.CRY, "Coinage"					, "" , 168,ItemInfo.CategoryType.RESEARCH_TECH ,"",new EffectProduction(ItemDefs.TECH_WARFARE, 0.25)),
			new ItemInfo(ItemDefs.TECH_ADVANCED_TOOLS , new Req[]{
                new Req(ItemDefs.TECH_WARFARE, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_17 * 2	,	ItemDefs.CRY, "Iron Tools"				, "" , 202,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_WARFARE, 0.1)),
			new ItemInfo(ItemDefs.TECH_SANITATION , new Req[]{
                new Req(ItemDefs.TECH_GOVERNMENT, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_17 * 2.5	,	ItemDefs.CRY, "Sanitation"				, "" , 139,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_WARFARE, 2)),
			new ItemInfo(ItemDefs.TECH_MAGNIFYING_LENS , new Req[]{
                new Req(ItemDefs.TECH_GLASS, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_17 * 10	,	ItemDefs.CRY, "Magnifying Lens"			, "" , 213,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_WARFARE, 2)),
            new ItemInfo(ItemDefs.TECH_PAPER_MONEY , new Req[]{
                new Req(ItemDefs.TECH_COINAGE, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_19 * 3		,	ItemDefs.CRY, "Paper Money"				, "" , 181,ItemInfo.CategoryType.RESEARCH_TECH ,"",new EffectProduction(ItemDefs.TECH_ECONOMY, 0.1)),
            new ItemInfo(ItemDefs.TECH_FEUDALISM , new Req[]{
                new Req(ItemDefs.TECH_ECONOMY, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_GOVERNMENT, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_19 * 5	,	ItemDefs.CRY, "Feudalism"					, "" , 139,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_ECONOMY, 0.1)),
            new ItemInfo(ItemDefs.TECH_HERBALISM , new Req[]{
                new Req(TECH_ORGANIZED_RELIGION, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_19 * 12	,	ItemDefs.CRY, "Herbalism"					, "" , 185,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_ECONOMY, 0.25)),
			new ItemInfo(ItemDefs.TECH_ORGANIZED_RELIGION , new Req[]{
                new Req(ItemDefs.TECH_ECONOMY, 0, ItemInfo.ConnectionType.NORM) }, 0,  BASECOST_19 * 3		,	ItemDefs.CRY, "Organized Religion"		, "" , 183,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_ECONOMY, 0.1)),
            new ItemInfo(ItemDefs.TECH_WIND_MILL , new Req[]{
                new Req(TECH_ECONOMY, 0, ItemInfo.ConnectionType.NORM) }, 0,  BASECOST_19 * 2		,	ItemDefs.CRY, "Wind Mill"					, "" , 44,ItemInfo.CategoryType.RESEARCH_TECH ,"",new EffectProduction(ItemDefs.TECH_ECONOMY, 0.1)),
            new ItemInfo(ItemDefs.TECH_GLASSES , new Req[]{
                new Req(ItemDefs.TECH_TELESCOPES, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_19 * BASECOST_1	,	ItemDefs.CRY, "Glasses"					, "" , 171,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_ECONOMY, 0.25)),
            new ItemInfo(ItemDefs.TECH_TELESCOPES , new Req[]{
                new Req(ItemDefs.TECH_MAGNIFYING_LENS, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_ADVANCED_TOOLS, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_ALGEBRA, 0, ItemInfo.ConnectionType.NORM) }, 0,  BASECOST_17 * 5	,	ItemDefs.CRY, "Telescopes"				, "" , 191,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_ECONOMY, 0.1)),
            new ItemInfo(ItemDefs.TECH_MICROSCOPE , new Req[]{
                new Req(ItemDefs.TECH_GLASSES, 0, ItemInfo.ConnectionType.NORM) }, 0,  BASECOST_19 * 80	,	ItemDefs.CRY, "Microscope"				, "" , 178,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_ECONOMY, 0.25)),
            new ItemInfo(ItemDefs.TECH_SEXTANT , new Req[]{
                new Req(ItemDefs.TECH_ASTROLOBE, 0, ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_20 * 10	,	ItemDefs.CRY, "Sextant"					, "" , 197 ,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_EMPIRE, 0.25)),
            new ItemInfo(ItemDefs.TECH_BANKING , new Req[]{
                new Req(ItemDefs.TECH_EMPIRE, 0, ItemInfo.ConnectionType.NORM) }, 0,  BASECOST_20 * 1.5	,	ItemDefs.CRY, "Banking"					, "" , 241 ,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.EFFECT_IDEA_OFFER, 250)),
			new ItemInfo(ItemDefs.TECH_CARAVEL , new Req[]{
                new Req(ItemDefs.TECH_EMPIRE, 0, ItemInfo.ConnectionType.NORM) }, 0,  BASECOST_20 * 1.25	,	ItemDefs.CRY, "Caravel"					, "" , 244 ,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_EMPIRE, 0.5)),
			new ItemInfo(ItemDefs.TECH_GALLEON , new Req[]{
                new Req(ItemDefs.TECH_CARAVEL, 0, ItemInfo.ConnectionType.NORM) }, 0,  BASECOST_20 * 2.5	,	ItemDefs.CRY, "Galleon"					, "" , 242 ,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_EMPIRE, 0.75)),
			new ItemInfo(ItemDefs.TECH_ASTROLOBE , new Req[]{
                new Req(ItemDefs.TECH_EMPIRE, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_TELESCOPES, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_20 * 1.75	,	ItemDefs.CRY, "Astrolobe"					, "" , 45,ItemInfo.CategoryType.RESEARCH_TECH ,"",new EffectProduction(ItemDefs.TECH_EMPIRE, 0.5)),
            new ItemInfo(ItemDefs.TECH_MAGNETIC_COMPASS , new Req[]{
                new Req(ItemDefs.TECH_ASTROLOBE, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_20 * 2.5	,	ItemDefs.CRY, "Magnetic Compass"			, "" , 239,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_EMPIRE, 0.75)),
            new ItemInfo(ItemDefs.TECH_ZERO , new Req[]{
                new Req(ItemDefs.TECH_MATH, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_16 * 12	,	ItemDefs.CRY, "Zero"							, "Surely numerical values are more complicated than we used to believe. Positive numbers are no longer sufficient, we must also account for a null position." , 188, ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_PRODUCTION, 0.1)),
            new ItemInfo(ItemDefs.TECH_LOOM , new Req[]{
                new Req(ItemDefs.TECH_MASS_PRODUCTION, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_22 * 3		,	ItemDefs.CRY, "Loom"							, "Clothe-making can be difficult work, but we're making things manageable, and can now start weaving thread into cloth. Who knows, perhaps one day, some machine-loom will do the work for us?", 108,ItemInfo.CategoryType.RESEARCH_TECH ,"",new EffectProduction(ItemDefs.TECH_MASS_PRODUCTION, 0.1)),
            new ItemInfo(TECH_PUNCH_CARD , new Req[]{
                new Req(ItemDefs.TECH_COTTON_GIN, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_22 * 50	,	ItemDefs.CRY, "Punched Card"				, "With punched cards, information can now be stored and processed for later use. A common tool for political elections and census data, the punched card sets the stage for an even more powerful tool soon to come: the computer." , 113,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_MASS_PRODUCTION, 0.1)),
			
            new ItemInfo(ItemDefs.TECH_WEAVING , new Req[]{
                new Req(ItemDefs.TECH_CLOTHING, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_PRODUCTION, 0, ItemInfo.ConnectionType.NONE)	}, 0,  BASECOST_15		,	ItemDefs.CRY, "Weaving"						, "" , 194,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_PRODUCTION, 0.2)),
            new ItemInfo(ItemDefs.TECH_RED_OCHRE_DYE , new Req[]{
                new Req(ItemDefs.TECH_CAVE_PAINTING, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_15 * 40	,	ItemDefs.CRY, "Dye"							, "Whether used in clothing or on our bodies, we can now add color to our lives.", 170,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_SURVIVAL, 0.2)),
            new ItemInfo(ItemDefs.TECH_JEWELRY , new Req[]{
                new Req(ItemDefs.TECH_SCULPTURE, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_15 * 60	,	ItemDefs.CRY, "Beads"							, "Beads are the most ancient of all jewelry. Our people have gained a taste for the decorative and the aesthetic. From here we'll invent more complex and elaborate works of craft." , 159,ItemInfo.CategoryType.RESEARCH_TECH ,"",new EffectProduction(ItemDefs.EFFECT_IDEA_OFFER, 4)),
            new ItemInfo(ItemDefs.TECH_SPEECH , new Req[]{
                new Req(ItemDefs.TECH_COOKING, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_13 * 3		,	ItemDefs.CRY, "Speech"						, "Far more than other species, we can communicate with one another, sharing ideas, knowledge and instructions. Language is a keystone to our thoughts." , 137,ItemInfo.CategoryType.RESEARCH_TECH ,"",new EffectProduction(ItemDefs.EFFECT_IDEA_OFFER, 1)),
            new ItemInfo(ItemDefs.TECH_MINING , new Req[]{
                new Req(ItemDefs.TECH_CITY, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_15 * 1.2f	,	ItemDefs.CRY, "Mining Ore"					, "There's a lot of valuable resources buried beneath the Earth. Let's start building mines to access all that wealth.\n\n" , 133,ItemInfo.CategoryType.RESEARCH_TECH ,"",new EffectProduction(ItemDefs.TECH_PRODUCTION, 0.2)),
            new ItemInfo(ItemDefs.TECH_CITY , new Req[]{
                new Req(ItemDefs.TECH_FARMING, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_15 * 1.2f		,	ItemDefs.CRY, "City"							, "What began as small farming communities have grown beyond simple villages. The first cities have formed." , 139,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_PRODUCTION, 0.2)),
            new ItemInfo(ItemDefs.TECH_SAIL , new Req[]{
                new Req(ItemDefs.TECH_WEAVING, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_FISHING, 0, ItemInfo.ConnectionType.NONE)}, 0,  BASECOST_13 * 8.2f	,	ItemDefs.CRY, "Sail" , "Travel by boat is faster than land, and when we make use of the wind we're faster still.", 232,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_SURVIVAL, 0.2)),
            new ItemInfo(ItemDefs.TECH_HORSE , new Req[]{
                new Req(ItemDefs.TECH_ANIMAL_DOMESTICATION, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_15 * 3		,	ItemDefs.CRY, "Horse Domestication"		, "Beasts of burden or steeds of war?  We've domesticated horses. Possibilities abound.", 136,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_SURVIVAL, 0.2)),
            new ItemInfo(ItemDefs.TECH_CHARIOT , new Req[]{
                new Req(ItemDefs.TECH_HORSE, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_WHEEL, 0, ItemInfo.ConnectionType.NONE)	}, 0,  BASECOST_15 * 20	,	ItemDefs.CRY, "Chariot"					, "An early breakthrough in transportation and war, chariots make us mobile, especially on a battlefield.", 135,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_SURVIVAL, 0.2)),
            new ItemInfo(ItemDefs.TECH_NAIL , new Req[]{
                new Req(ItemDefs.TECH_BRONZE, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_15 * 1.2f		,	ItemDefs.CRY, "Nail"							, "" , 200, ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_CULTURE, 0.2)),
            new ItemInfo(ItemDefs.TECH_FERMENTATION , new Req[]{
                new Req(ItemDefs.TECH_FERTILIZER, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_15 * 1.2f		,	ItemDefs.CRY, "Alcohol"			, "With wine and beer, alcohol will become a seminal feature of civilization. Very effective at disinfecting poor water supplies, but we need to be careful. Drink too much and bad things will start to happen." , 163,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_PRODUCTION, 0.2)),
            new ItemInfo(ItemDefs.TECH_FERTILIZER , new Req[]{
                new Req(ItemDefs.TECH_ANIMAL_DOMESTICATION, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_15 * 1.2f		,	ItemDefs.CRY, "Fertilizer"					, "Our crops need nutrition too, and fertilized soil ensures higher yields.\n" , 164,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_PRODUCTION, 0.2)),
            new ItemInfo(ItemDefs.TECH_PAPER , new Req[]{
                new Req(ItemDefs.TECH_CULTURE, 0, ItemInfo.ConnectionType.NONE),
                new Req(ItemDefs.TECH_WRITING, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_16 * 1.2f		,	ItemDefs.CRY, "Paper"							, "We've evolved many a stylus for writing on, from clay tablets to animal skins and papyrus scrolls, and now we've mastered paper. One day we'll all be using it." , 195,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_CULTURE, 0.2)),
            new ItemInfo(ItemDefs.TECH_ALPHABET , new Req[]{
                new Req(ItemDefs.TECH_PAPER, 0, ItemInfo.ConnectionType.NORM) }, 0,  BASECOST_16 * 4.2f	,	ItemDefs.CRY, "Alphabet"						, "Letters combine to signify sounds. Writing is more efficient than ever." , 161,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.EFFECT_IDEA_TAP_PRECENT, 0.01)),
			
            new ItemInfo(ItemDefs.TECH_SELF_DRIVING_CAR , new Req[]{
                new Req(ItemDefs.TECH_MACHINE_LEARNING, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_25 * 25	,	ItemDefs.CRY, "Self Driving Car"							, "" , 230,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0.25)),
            new ItemInfo(ItemDefs.TECH_SMART_PHONE , new Req[]{
                          new Req(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0, ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_25 * 1.5 ,	ItemDefs.CRY, "Smart Phone", "Calling people? Who would ever bother? Phones are for apps and browsing. What kind of troglodytes do you take us for?" , 243 ,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0.25)),
            new ItemInfo(ItemDefs.TECH_CRYPTOCURRENCY , new Req[]{
                new Req(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_25 * 6	,	ItemDefs.CRY, "Crypto Currency"							, "" , 215,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.EFFECT_IDEA_OFFER, 33500)),
            new ItemInfo(ItemDefs.TECH_DRONES , new Req[]{
                new Req(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_25 * 4	,	ItemDefs.CRY, "Drones"							, "" , 1048,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0.25)),
            new ItemInfo(ItemDefs.TECH_3D_PRINTING , new Req[]{
                new Req(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_25 * 7	,	ItemDefs.CRY, "3D Printing"							, "" , 211,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0.25)),
            new ItemInfo(ItemDefs.TECH_VR , new Req[]{
                new Req(TECH_GAME_ENGINE, 0, ItemInfo.ConnectionType.NORM),
                new Req(TECH_SMART_PHONE, 0, ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_25 * 40,ItemDefs.CRY, "Virtual Reality", "", 216 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.1)),
            new ItemInfo(ItemDefs.TECH_BIOTECH, new Req[]{
                new Req(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_GENOME, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_25 * 0.7f ,	ItemDefs.CRY, "Bio-Tech"							, "" , 217,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0.05)),
            new ItemInfo(ItemDefs.TECH_MIND_UPLOAD, new Req[]{
                new Req(ItemDefs.TECH_BIOTECH, 0, ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_25 * 3.7f ,	ItemDefs.CRY, "Mind Upload", "A mind can be saved, copied, pasted. Memories and be inserted removed created. Consciousness has been quantified." , 237 ,ItemInfo.CategoryType.RESEARCH_TECH, "奇点要求"),
            new ItemInfo(TECH_NANOTECH, new Req[]{
                new Req(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0, ItemInfo.ConnectionType.NORM) }, 0,  BASECOST_25 * 1.7f ,	ItemDefs.CRY, "Nanotechnology"					,  "" , 219,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0.1)),
			
            new ItemInfo(ItemDefs.TECH_SELF_ASSEMBLY, new Req[]{
                new Req(ItemDefs.TECH_NANOTECH, 0, ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_25 * 4.7f ,	ItemDefs.CRY, "Self-assembly", "Spontaneous organization at the atomic level. Humankind now directs the power to reshape matter. From perfect materials to nano viruses designed in research laboratories." , 219 , ItemInfo.CategoryType.RESEARCH_TECH, "奇点要求"),

            new ItemInfo(TECH_MACHINE_LEARNING, new Req[]{
                new Req(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0, ItemInfo.ConnectionType.NORM) }, 0,  BASECOST_25 * 0.5 ,	ItemDefs.CRY, "Machine Learning"						, "And now our computers can think. Congratulations, we're on the verge of a new kind of sentience...", 114,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0.1)),
            new ItemInfo(ItemDefs.TECH_AI, new Req[]{
                new Req(ItemDefs.TECH_MACHINE_LEARNING,0 , ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_25 * 10,ItemDefs.CRY, "AI", "True artificial intelligence has been achieved. A thinking machine with a hint of freewill. Beyond the intelligence of animals, smarter then humans. Who will they serve and what do they desire?" , 222 , ItemInfo.CategoryType.RESEARCH_TECH,  "奇点要求"),
            new ItemInfo(TECH_SEARCH_ENGINE , new Req[]{
                new Req(ItemDefs.TECH_INTERNET, 0, ItemInfo.ConnectionType.NORM)}, 0,  BASECOST_24 * 20.7f	,	ItemDefs.CRY, "Search Engine", "", 212 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 1)),
			
            new ItemInfo(ItemDefs.TECH_CALCULUS , new Req[]{
                new Req(ItemDefs.TECH_SCIENTIFIC_REV, 0, ItemInfo.ConnectionType.NORM) }, 0,  BASECOST_21 * 1 ,	ItemDefs.CRY, "Calculus"						, "" , 180,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.EFFECT_IDEA_OFFER,	555)),
            new ItemInfo(ItemDefs.TECH_LAWS_OF_MOTION , new Req[]{
                new Req(ItemDefs.TECH_CALCULUS, 0, ItemInfo.ConnectionType.NORM) }	, 0, BASECOST_21 * 6 ,	ItemDefs.CRY, "3 Laws of Motion"				, "" , 221 , ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_SCIENTIFIC_REV, 0.25)),
            new ItemInfo(ItemDefs.TECH_OPTICS , new Req[]{
                new Req(ItemDefs.TECH_SCIENTIFIC_REV, 0, ItemInfo.ConnectionType.NONE),
                new Req(ItemDefs.TECH_SEXTANT, 0, ItemInfo.ConnectionType.NORM)	}				, 0, BASECOST_21 * BASECOST_1 ,	ItemDefs.CRY, "Optics"				, "" , 184,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_SCIENTIFIC_REV, 0.25)),
            new ItemInfo(ItemDefs.TECH_LAW_GRAVITATION , new Req[]{
                new Req(ItemDefs.TECH_LAWS_OF_MOTION, 0, ItemInfo.ConnectionType.NORM) }, 0,  BASECOST_21 * 12 ,	ItemDefs.CRY, "Law of Gravity"				, "" , 172,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_SCIENTIFIC_REV, 0.25)),
            new ItemInfo(ItemDefs.TECH_COMPOSITION_OF_LIGHT , new Req[]{
                new Req(ItemDefs.TECH_LAW_GRAVITATION, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_OPTICS, 0, ItemInfo.ConnectionType.NORM)	}				, 0, BASECOST_21 * 40 ,	ItemDefs.CRY, "Composition of Light"	, "" , 175,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_SCIENTIFIC_REV, 0.25)),
			
            new ItemInfo(ItemDefs.ITEM_CYBORG , new Req[]{
                new Req(ItemDefs.TECH_SINGULARITY, 0, ItemInfo.ConnectionType.NONE),
                new Req(ItemDefs.ITEM_HUMEN, 0, ItemInfo.ConnectionType.NORM)}, 0, BASECOST_S13 *1 , BASECOST_S13 *1 / BASECOST_INCOME_RATIO_POST_SING , "Cyborg", "Cybernetic organisms, or cyborgs for short, are biological beings with mechanical parts-ranging from medical implants and accessories to fully integrated machine and computer systems.", 114 ,ItemInfo.CategoryType.UPGRADE, "",new EffectProduction(ItemDefs.EFFECT_IDEA_TAP_PRECENT, 0.01)),
            new ItemInfo(ItemDefs.ITEM_SUPERHUMAN , new Req[]{
                new Req(ItemDefs.ITEM_BIOENGINEERING, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_CYBORG, 0, ItemInfo.ConnectionType.NORM ) }, 0, BASECOST_S15 * 1 , BASECOST_S15 * 1 / BASECOST_INCOME_RATIO_POST_SING , "Superhuman", "Advances in medicine, gene editing, biotech, and numerous other fields have led to the creation of a whole new class of superhumans with significantly advanced lifespans and abilities.", 114 ,ItemInfo.CategoryType.UPGRADE,"",new EffectProduction( ItemDefs.EFFECT_IDEA_TAP_PRECENT, 0.01)),
            new ItemInfo(ItemDefs.ITEM_EXTRATERREST_HUMAN , new Req[]{
                new Req(ItemDefs.ITEM_SUPERHUMAN, 0, ItemInfo.ConnectionType.NORM)}, 0, BASECOST_S16 * 1 , BASECOST_S16 * 1 / BASECOST_INCOME_RATIO_POST_SING , "Humanoid Colonist", "After many generations adapting to local conditions on far-flung exoplanets, the descendants of colonists from Earth bear only a distant resemblance to their human forebears.", 114 ,ItemInfo.CategoryType.UPGRADE,"",new EffectProduction(ItemDefs.EFFECT_IDEA_TAP_PRECENT, 0.01)),

            new ItemInfo(ItemDefs.TECH_ANDROID, new Req[]{
                new Req(ItemDefs.TECH_HUMANOID_ROBOT, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_AI, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_SINGULARITY, 0, ItemInfo.ConnectionType.NORM)}, 0, BASECOST_27 * 10, BASECOST_28 / BASECOST_2 / BASECOST_INCOME_RATIO_POST_SING , "Android", "Inhabiting the deepest reaches of the Uncanny Valley, these humanoid robots are designed to mimic a human appearance.", 114 ,ItemInfo.CategoryType.UPGRADE,"Inhabiting the deepest reaches of the Uncanny Valley, these humanoid robots are designed to mimic a human appearance.",new EffectProduction(ItemDefs.ITEM_EXTRATERREST_HUMAN, 0.5)),
            new ItemInfo(ItemDefs.ITEM_SENTIENT_ANDROID , new Req[]{
                new Req(ItemDefs.TECH_ANDROID, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_28 * 10 , BASECOST_28 / 10 / BASECOST_INCOME_RATIO_POST_SING , "Sentient Android", "A fully conscious, self-aware artificial intelligence housed inside a simulated human body—perhaps even indistinguishable from its organic counterpart.", 114 ,ItemInfo.CategoryType.UPGRADE,"",new EffectProduction(ItemDefs.EFFECT_IDEA_TAP_PRECENT, 0.01)),
            new ItemInfo(ItemDefs.TECH_HUMANOID_ROBOT , new Req[]{
                new Req(ItemDefs.TECH_MOON_MISSION, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_AI, 0, ItemInfo.ConnectionType.NORM)}, 0, BASECOST_26 * 0.8f ,	ItemDefs.CRY, "Humanoid Robot"						, "" , 224 ,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0.25)),

            new ItemInfo(ItemDefs.ITEM_HUMAN_CLONING , new Req[]{
                new Req(ItemDefs.ITEM_GENOME_MAPPING, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_12 * 60 ,	ItemDefs.CRY, "Human Cloning"					, "" , 226,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_HUMEN, 1)),
			new ItemInfo(ItemDefs.ITEM_GENOME_MAPPING , new Req[]{
                new Req(ItemDefs.ITEM_HUMEN, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_MORPHINE, 0, ItemInfo.ConnectionType.NONE),
                new Req(ItemDefs.TECH_PERSONAL_COMPUTER, 0, ItemInfo.ConnectionType.NONE) }, 0, BASECOST_12 * 20 ,	ItemDefs.CRY, "Genome Mapping"				, "" , 220 ,ItemInfo.CategoryType.RESEARCH_TECH,"",new EffectProduction(ItemDefs.ITEM_HUMEN, 0.25)),
            new ItemInfo(ItemDefs.ITEM_BIOENGINEERING, new Req[]{
                new Req(ItemDefs.ITEM_HUMAN_CLONING, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_12 * 120 ,	ItemDefs.CRY, "Bioengineering"				, "" , 234,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_CYBORG, 0.25)),
            new ItemInfo(ItemDefs.ITEM_PROSTHETICS , new Req[]{
                new Req(ItemDefs.ITEM_CYBORG, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_S13 * 1.5 ,	ItemDefs.CRY, "Prosthetics"					, "" , 198,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_CYBORG, 0.1)),
            new ItemInfo(ItemDefs.ITEM_ARTIFICAL_ORGAN , new Req[]{
                new Req(ItemDefs.ITEM_CYBORG, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_S13 * 3 ,	ItemDefs.CRY, "Artifical Organs"			, "" , 231,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_CYBORG, 0.15)),
            new ItemInfo(ItemDefs.ITEM_NEURAL_INTERFACE , new Req[]{
                new Req(ItemDefs.ITEM_CYBORG, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_S13 * 10 ,	ItemDefs.CRY, "Neural Interface"				, "" , 246,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_CYBORG, 0.5)),
            new ItemInfo(ItemDefs.ITEM_PERSONALITY_PROGRAM , new Req[]{
                new Req(ItemDefs.ITEM_SENTIENT_ANDROID, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_28 * 3 ,	ItemDefs.CRY, "Personality Programming"		, "" , 247,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_SENTIENT_ANDROID, 0.25)),
            new ItemInfo(ItemDefs.ITEM_EMBODIED_CONSCIOUSNESS , new Req[]{
                new Req(ItemDefs.ITEM_SENTIENT_ANDROID, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_MIND_UPLOAD, 0, ItemInfo.ConnectionType.NONE ) }, 0, BASECOST_28 * 5 ,	ItemDefs.CRY, "Embodied Human Consciousness"	, "" , 248,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_SENTIENT_ANDROID, 0.25)),
            new ItemInfo(ItemDefs.ITEM_STYLE_APPEAR , new Req[]{
                new Req(ItemDefs.ITEM_SENTIENT_ANDROID, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_28 * 20 ,	ItemDefs.CRY, "Stylized Appearance"			, "" , 252,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_SENTIENT_ANDROID, 0.25)),
            new ItemInfo(ItemDefs.ITEM_STYLE_HUM_APPEAR , new Req[]{
                new Req(ItemDefs.ITEM_STYLE_APPEAR, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_28 * 80 ,	ItemDefs.CRY, "Human Appearance"				, "" , 253,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_SENTIENT_ANDROID, 0.25)),
            new ItemInfo(ItemDefs.ITEM_MOD_ABILITIES , new Req[]{
                new Req(ItemDefs.ITEM_SENTIENT_ANDROID, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_28 * 80 ,	ItemDefs.CRY, "Self-modification Abilities","" , 114,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_SENTIENT_ANDROID, 0.25)),
            new ItemInfo(ItemDefs.ITEM_ENHANCED_INTELLIGENCE , new Req[]{
                new Req(ItemDefs.ITEM_SUPERHUMAN, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_S15 * 2 ,	ItemDefs.CRY, "Enhanced Intelligence"			, "" , 225,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_SUPERHUMAN, 0.5)),
            new ItemInfo(ItemDefs.ITEM_ENHANCED_PHYSIQUE , new Req[]{
                new Req(ItemDefs.ITEM_SUPERHUMAN, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_S15 * 2 ,	ItemDefs.CRY, "Enhanced Physique"			, "" , 169,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_SUPERHUMAN, 0.5)),
            new ItemInfo(ItemDefs.ITEM_ENHANCED_LIFESPAN , new Req[]{
                new Req(ItemDefs.ITEM_SUPERHUMAN, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_S15 * 2 ,	ItemDefs.CRY, "Enhanced Lifespan"			, "" , 234,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_SUPERHUMAN, 0.5)),
            new ItemInfo(ItemDefs.ITEM_ENVRO_ADAPTATION , new Req[]{
                new Req(ItemDefs.ITEM_EXTRATERREST_HUMAN, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_S16 * 2 ,	ItemDefs.CRY, "Environmental Adaptation"		, "" , 114,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_EXTRATERREST_HUMAN, 0.5)),
            new ItemInfo(ItemDefs.ITEM_GENETIC_MODIFICATION , new Req[]{
                new Req(ItemDefs.ITEM_EXTRATERREST_HUMAN, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_S16 * 2 ,	ItemDefs.CRY, "Genetic Modification"			, "" , 251,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_EXTRATERREST_HUMAN, 0.5)),
            new ItemInfo(ItemDefs.ITEM_SPECIATION , new Req[]{
                new Req(ItemDefs.ITEM_EXTRATERREST_HUMAN, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_S16 * 2 ,	ItemDefs.CRY, "Speciation"					, "" , 114,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_EXTRATERREST_HUMAN, 0.5)),
            new ItemInfo(ItemDefs.TECH_AUTONOMOUS_DRONES , new Req[]{
                new Req(ItemDefs.ITEM_EXTRATERREST_HUMAN, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_S16 * 2 ,	ItemDefs.CRY, "Autonomous Drones"			, "" , 114,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_EXTRATERREST_HUMAN, 0.5)),
			
            new ItemInfo(ItemDefs.TECH_UNMAN_SPACE, new Req[]{
                new Req(ItemDefs.TECH_ICBM, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_24 * 2 ,	ItemDefs.CRY, "Sputnik", "", 207,ItemInfo.CategoryType.RESEARCH, "Unmanned spaceflight",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.5)),
            new ItemInfo(ItemDefs.TECH_MAN_SPACE , new Req[]{
                new Req(ItemDefs.TECH_MOON_MISSION, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_24 * 50 ,	ItemDefs.CRY, "Space Shuttle", "", 227,ItemInfo.CategoryType.RESEARCH, "Manned spaceflight",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.5)),
            new ItemInfo(ItemDefs.TECH_MOON_MISSION , new Req[]{
                new Req(ItemDefs.TECH_SPACE_RACE, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_APOLLO, 0, ItemInfo.ConnectionType.NORM)}, 0, BASECOST_24 * 10 ,	ItemDefs.CRY, "Moon Mission", "", 210,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.5)),
            new ItemInfo(ItemDefs.TECH_MARS_MISSION , new Req[]{
                new Req(ItemDefs.TECH_SPACE_STATION, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_25 * 50 ,	ItemDefs.CRY, "Moon Base", "", 1047,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0.5)),
            new ItemInfo(ItemDefs.TECH_SPACE_STATION , new Req[]{
                new Req(ItemDefs.TECH_MOON_MISSION, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_24 * BASECOST_1 ,	ItemDefs.CRY, "Space Station", "", 228,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0.5)),
            new ItemInfo(ItemDefs.TECH_ROBOTICS , new Req[]{
                new Req(TECH_SCIENCE, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_INTEGRATED_CIRCUIT, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_23 * 5 ,	ItemDefs.CRY, "Robotics", "" , 114,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_EXTRATERREST_HUMAN, 0.5)),

            new ItemInfo(ItemDefs.TECH_MOLE_BIO , new Req[]{
                new Req(ItemDefs.TECH_GENERAL_ANESTHETIC, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_GENERAL_ANESTHETIC, 0, ItemInfo.ConnectionType.NORM) }	, 0, BASECOST_23 * 5 ,	ItemDefs.CRY, "Molecular Biology",
                                                                                                     "Discovery of the double helix structure of DNA." , 145 , ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.TECH_MASS_MEDIA, 0.15)),
            new ItemInfo(ItemDefs.TECH_GENOME , new Req[]{
                new Req(TECH_SCIENCE, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_MOLE_BIO, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_INTEGRATED_CIRCUIT, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_24 * 5 ,	ItemDefs.CRY, "Map Genome", "" , 144,ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.TECH_INFROMATION_TECHNOLIGY, 0.5)),
            new ItemInfo(ItemDefs.TECH_DNA_STORAGE , new Req[]{
                new Req(ItemDefs.TECH_GENOME, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.TECH_INTEGRATED_CIRCUIT, 0, ItemInfo.ConnectionType.NORM) }, 0, BASECOST_25 * 17 , ItemDefs.CRY, "DNA Storage",  "" , 92,ItemInfo.CategoryType.RESEARCH,"DNA is now your harddrive",new EffectProduction(ItemDefs.TECH_EMERGENT_TECHNOLIGY, 0.25)),
            new ItemInfo(ItemDefs.ITEM_A_SEXUAL_REPRODUCTION, new Req[]{ new Req(ItemDefs.ITEM_CELL_DIVISION, 0, ItemInfo.ConnectionType.NORM)}, 0, 19600, ItemDefs.CRY, "Asexual Reproduction", "Similar to mitosis, asexual reproduction is the process where an entire organism is produced from a single parent.", 74, ItemInfo.CategoryType.RESEARCH, "",new EffectProduction(ItemDefs.EFFECT_EVO_OFFER, 45)),
            new ItemInfo(ItemDefs.ITEM_CELL_DIVISION, new Req[]{ new Req(ItemDefs.ITEM_PROKARYOTIC_CELL, 0, ItemInfo.ConnectionType.NORM)}, 0, 2500, ItemDefs.CRY, "Mitosis", "The ability of cells to divide into more similar cells. This process would help single cell organisms multiply.", 81, ItemInfo.CategoryType.RESEARCH, "",new EffectProduction(ItemDefs.EFFECT_EVO_OFFER, 14)),
            new ItemInfo(ItemDefs.ITEM_OZONE, new Req[]{new Req(ItemDefs.ITEM_VOLCANO, 0, ItemInfo.ConnectionType.NORM)}, 0, 65000, ItemDefs.CRY, "Ozone Layer", "A layer in the Earth's stratosphere that protects the planet from ultraviolet radiation", 78, ItemInfo.CategoryType.RESEARCH, "",new EffectProduction(ItemDefs.EFFECT_EVO_TAP_PRECENT, 0.01)),
            new ItemInfo(ItemDefs.ITEM_SHELL, new Req[] {new Req(ItemDefs.ITEM_SPONGE, 5, ItemInfo.ConnectionType.NORM)}, 0, BASECOST_6, ItemDefs.CRY, "Coral", "A marine invertibrate with the ability to develop a hard calcium-carbinate exo-skelleton", 80, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_SPONGE, 1)),
            new ItemInfo(ItemDefs.ITEM_FISH_JAW, new Req[] { new Req(ItemDefs.ITEM_FISH, 0, ItemInfo.ConnectionType.NORM)},0,4999998, ItemDefs.CRY, "Jaw", "An important innovation in evolutionary development. Jaws offered an evolutionary advantage that provided more efficient respiration.", 77, ItemInfo.CategoryType.RESEARCH, "",new EffectProduction(ItemDefs.ITEM_FISH, 0.5)),
            new ItemInfo(ItemDefs.ITEM_FISH_FINS, new Req[] {new Req(ItemDefs.ITEM_FISH, 15, ItemInfo.ConnectionType.NORM)}, 0, 13333328, ItemDefs.CRY, "Fins", "The proto-limb. Fins would eventually develop into hind legs that will help mammals, reptiles, birds, and amphibians travel on land.", 75, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_FISH, 0.5)),
            new ItemInfo(ItemDefs.ITEM_LUNGS, new Req[] { new Req(ItemDefs.ITEM_FISH, 0, ItemInfo.ConnectionType.NORM)}, 0, 3333332, ItemDefs.CRY, "Lungs", "A gas-filled bladder that came from an outgrowth of the gut. Lungs would give tetropods the means to function on land.", 79, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_FISH, 0.25)),
            new ItemInfo(ItemDefs.ITEM_LEGS, new Req[] { new Req(ItemDefs.ITEM_LIZARD, 0, ItemInfo.ConnectionType.NORM)}, 0, 293827156, ItemDefs.CRY, "Legs", "From fins, came legs, which would signal the arrival of life on land.", 85, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_LIZARD, 1)),
            new ItemInfo(ItemDefs.ITEM_STRONG_JOINTS, new Req[] {new Req(ItemDefs.ITEM_LEGS, 0, ItemInfo.ConnectionType.NORM)}, 0, 2938271560, ItemDefs.CRY, "Quadrupedalism", "Joints became stronger over time, allowing animals to stand farther from the ground and travel greater distances.", 86, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_LIZARD, 1)),
            new ItemInfo(ItemDefs.ITEM_EGG_AMNIOTIC, new Req[] {
                new Req(ItemDefs.ITEM_LIZARD, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_FISH_EGG, 0, ItemInfo.ConnectionType.NORM)
            }, 0, 146913578, ItemDefs.CRY, "Egg Shell", "Egg Amniotic is a Self-contained life support systems that enabled reproduction to be possible outside of wet enviroments.", 90, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.EFFECT_EVO_OFFER, 95000)),
            new ItemInfo(ItemDefs.ITEM_FISH_EGG, new Req[] {
                new Req(ItemDefs.ITEM_FISH, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_WORM_EGG, 0, ItemInfo.ConnectionType.NORM)
            }, 0, 3833331.8, ItemDefs.CRY, "Fish Egg", "Self-contained life support systems in a wet evironment.", 240, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.EFFECT_EVO_TAP_PRECENT, 0.01)),
            new ItemInfo(ItemDefs.ITEM_WORM_EGG, new Req[] {
                new Req(ItemDefs.ITEM_FLAT_WORM, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_SEXUAL_REPRODUCTION, 0, ItemInfo.ConnectionType.NORM)
            }, 0, 459999.99999999994, ItemDefs.CRY, "Cocoon", "Fertilized eggs are encased in a cocoon within a flatworm's body. The cocoon is released into the ocean waters. The cocoon provides nourishment to the egg which will develop and later hatch.\n\nFlatworms are Hermaphroditic meaning they have both male and female reproductive components.", 238, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.EFFECT_EVO_OFFER, 125)),
            new ItemInfo(ItemDefs.ITEM_WARM_BLOOD, new Req[] { new Req(ItemDefs.ITEM_MAMMAL, 0, ItemInfo.ConnectionType.NORM)}, 0, 1.699999999E+09, ItemDefs.CRY, "Warm-blooded", "Warm blooded organisms have the ability to maintain a body temperature higher than their enviroment, which enables them to move in many different enviroments.", 89, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_MAMMAL, 0.25)),
            new ItemInfo(ItemDefs.ITEM_HAIRY, new Req[] { new Req(ItemDefs.ITEM_PRIMATE, 0, ItemInfo.ConnectionType.NORM)}, 0, 1.655555505E+10, ItemDefs.CRY, "Hair", "Not only did hair keep mammals' temperature regulated, but certain hair follicles would evolve into important glands.", 87, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_MAMMAL, 1)),
            new ItemInfo(ItemDefs.ITEM_WOMB, new Req[] {
                new Req(ItemDefs.ITEM_EGG_AMNIOTIC, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_WARM_BLOOD, 0, ItemInfo.ConnectionType.NORM)
            }, 0, 7.999999998E+09, ItemDefs.CRY, "Womb", "With the help of genetic parasites, some organisms drifted past laying eggs and evolved the ability to give live birth.", 83, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.EFFECT_EVO_TAP_PRECENT, 0.01)),
            new ItemInfo(ItemDefs.ITEM_SWEAT_GLAND, new Req[] { new Req(ItemDefs.ITEM_HAIRY, 0, ItemInfo.ConnectionType.NORM)}, 0, 8.277777525E+10, ItemDefs.CRY, "Sweat Gland", "Sweat glands help mammals regulate their temperature, excrete excess water and protects them from bacteria from forming on skin.", 88, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_MAMMAL, 1)),
            new ItemInfo(ItemDefs.ITEM_MILK, new Req[] { new Req(ItemDefs.ITEM_SWEAT_GLAND, 0, ItemInfo.ConnectionType.NORM)}, 0, 1.655555505E+11, ItemDefs.CRY, "Milk Glands", "Evolved from the sweat gland, the mammary gland produces milk to feed offspring.", 138, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_MAMMAL, 1)),
            new ItemInfo(ItemDefs.ITEM_COMPLEX_TEETH, new Req[] {
                new Req(ItemDefs.ITEM_MAMMAL, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_FISH_JAW, 0, ItemInfo.ConnectionType.NORM)
            }, 0, 1.9999999995E+10, ItemDefs.CRY, "Mammalian Teeth", "As the diets of mammals changed, more complex, specialized teeth developed.", 91, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_MAMMAL, 1)),
            new ItemInfo(ItemDefs.ITEM_EAR_3_BONE, new Req[] {
                new Req(ItemDefs.ITEM_EAR, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.ITEM_COMPLEX_TEETH, 0, ItemInfo.ConnectionType.NORM),
            }, 0, 1.9999999995E+10, ItemDefs.CRY, "Three Bone Ear", "Also known as the 'Middle ear' -- the three bones are a set of organic levers that regulate the perception of sound.", 84, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_MAMMAL, 1)),
            new ItemInfo(ItemDefs.ITEM_PLASMA_MEMBRANE, new Req[] { new Req(ItemDefs.ITEM_PROTEIN, 0, ItemInfo.ConnectionType.NORM)}, 0, 800, ItemDefs.CRY, "Plasma Membrane", "The plasma membrane protects the interior of cells from the environment.", 76, ItemInfo.CategoryType.RESEARCH,"",new EffectProduction(ItemDefs.ITEM_DNA, 1)),

            new ItemInfo(ItemDefs.M_ROVER , new Req[]{ 
                    new Req(ItemDefs.TECH_SPACE_STATION, 0, ItemInfo.ConnectionType.NORM),
                    new Req(ItemDefs.TECH_MAN_SPACE, 0, ItemInfo.ConnectionType.NORM),
                    new Req(ItemDefs.TECH_DRONES, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_26 * 5	, BASECOST_26 * 10/ BASECOST_INCOME_RATIO_MARS , "", "", 1064 , ItemInfo.CategoryType.UPGRADE_TECH ),
            new ItemInfo(ItemDefs.M_HUMAN_EXPEDITION , new Req[]{ 
                    new Req(ItemDefs.M_INTERPLANETARY, 0, ItemInfo.ConnectionType.NORM),
                    new Req(ItemDefs.M_SOLAR, 0, ItemInfo.ConnectionType.NORM),
                    new Req(ItemDefs.M_CARGO, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_28 * 22	, BASECOST_28 * 10/ BASECOST_INCOME_RATIO_MARS , "", "", 1065 , ItemInfo.CategoryType.UPGRADE_TECH ),
            new ItemInfo(ItemDefs.M_SETTLEMENT , new Req[]{ 
                    new Req(ItemDefs.M_CYANO, 0, ItemInfo.ConnectionType.NORM),
                    new Req(ItemDefs.M_RESOURCE_EXTRACT, 0, ItemInfo.ConnectionType.NORM),
                    new Req(ItemDefs.M_BIODOME, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_28 * 80E+03	, BASECOST_26 * 500E+06/ BASECOST_INCOME_RATIO_MARS , "", "", 1066 , ItemInfo.CategoryType.UPGRADE_TECH),
            new ItemInfo(ItemDefs.M_MARTIAN_FACTORY , new Req[]{ 
                    new Req(ItemDefs.M_ORE_REFINEMENT, 0, ItemInfo.ConnectionType.NORM),
                    new Req(ItemDefs.M_FERTILIZER, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_31 * 36	, BASECOST_31 / BASECOST_INCOME_RATIO_MARS , "", "", 1067 , ItemInfo.CategoryType.UPGRADE_TECH),
            new ItemInfo(ItemDefs.M_FIRST_CITY , new Req[]{ 
                    new Req(ItemDefs.M_RENEWABLE_ENERGY, 0, ItemInfo.ConnectionType.NORM),
                    new Req(ItemDefs.M_COMM_FLIGHT, 0, ItemInfo.ConnectionType.NORM)	}, 0,  BASECOST_32 / 300	, BASECOST_32 / 30000 /1.3E+06 , "", "", 1068 , ItemInfo.CategoryType.UPGRADE_TECH),
		/*****************/
		/* ROVERS GRP UI */
		/*****************/
            new ItemInfo(ItemDefs.M_MAGNETIC_RESEARCH , new Req[]{ new Req(ItemDefs.M_ROVER, 4, ItemInfo.ConnectionType.NORM)}				, 0, BASECOST_26 * BASECOST_INCOME_RATIO	,	ItemDefs.CRY, "" , "" , 1021 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_ROVER, 0.2)),
            new ItemInfo(ItemDefs.M_OLYMPUS_MONS , new Req[]{ new Req(ItemDefs.M_ROVER, 0, ItemInfo.ConnectionType.NORM)}				, 0, BASECOST_26 * 18.5	,	ItemDefs.CRY, "" , "" , 1017 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_ROVER, 0.4)),
            new ItemInfo(ItemDefs.M_ICE , new Req[]{ new Req(ItemDefs.M_ROVER, 0, ItemInfo.ConnectionType.NORM)}							, 0, BASECOST_26 * 250	,	ItemDefs.CRY, "" , "" , 1014 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_ROVER, 0.25)),
            new ItemInfo(ItemDefs.M_SOLAR , new Req[]{ new Req(ItemDefs.M_ATMOS_RESEARCH, 0, ItemInfo.ConnectionType.NORM)}				, 0, BASECOST_26 * BASECOST_INCOME_RATIO	,	ItemDefs.CRY, "" , "" , 1041 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_ROVER, 1.5)),
            new ItemInfo(ItemDefs.M_INTERPLANETARY , new Req[]{ new Req(ItemDefs.M_ROVER, 0, ItemInfo.ConnectionType.NORM)}				, 0, BASECOST_26 * 1E+03	,	ItemDefs.CRY, "" , "" , 1028 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_ROVER, 4)),
            new ItemInfo(ItemDefs.M_ATMOS_RESEARCH , new Req[]{ new Req(ItemDefs.M_ROVER, 0, ItemInfo.ConnectionType.NORM)}					, 0, BASECOST_26 * BASECOST_2	,	ItemDefs.CRY, "" , "" , 1007 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_ROVER, 0.4)),
            new ItemInfo(ItemDefs.M_CARGO , new Req[]{ new Req(ItemDefs.M_SOLAR, 0, ItemInfo.ConnectionType.NORM)}							, 0, BASECOST_26 * 750	,	ItemDefs.CRY, "" , "" , 1002 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_ROVER, 0.5)),
		/*************************/
		/* HUMAN EXPEDITION GRPs */
		/*************************/
			// 1 Cyanobacteria
            new ItemInfo(ItemDefs.M_CYANO , new Req[]{ new Req(ItemDefs.M_HUMAN_EXPEDITION, 0, ItemInfo.ConnectionType.NORM)}				, 0, BASECOST_28 * 200	,	ItemDefs.CRY, "" , "" , 1000 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_HUMAN_EXPEDITION, 0.2)),
			// 2a Magnetic Field + Deflection
            new ItemInfo(ItemDefs.M_DEFLECTION , new Req[]{ new Req(ItemDefs.M_HUMAN_EXPEDITION, 0, ItemInfo.ConnectionType.NORM)}			, 0, BASECOST_28 * 105	,	ItemDefs.CRY, "" , "" , 1019 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_HUMAN_EXPEDITION, 0.15)),
			// 2b Microgravity
            new ItemInfo(ItemDefs.M_MICROGRAVITY , new Req[]{ new Req(ItemDefs.M_HUMAN_EXPEDITION, 0, ItemInfo.ConnectionType.NORM)}		, 0, BASECOST_28 * 500	,	ItemDefs.CRY, "" , "" , 1019 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_HUMAN_EXPEDITION, 0.15)),

			// 3 Prefab Hab
            new ItemInfo(ItemDefs.M_HAB , new Req[]{ new Req(ItemDefs.M_DEFLECTION, 0, ItemInfo.ConnectionType.NORM)}					, 0, BASECOST_28 * 505	,	ItemDefs.CRY, "" , "" , 1029 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_HUMAN_EXPEDITION, 0.25)), 

			// 4 Biodome
            new ItemInfo(ItemDefs.M_BIODOME , new Req[]{ 
                new Req(ItemDefs.M_HAB, 0, ItemInfo.ConnectionType.NORM),
                new Req(ItemDefs.M_HUMAN_EXPEDITION, 4, ItemInfo.ConnectionType.NORM)
                }, 0, BASECOST_28 * 800	,	ItemDefs.CRY, "" , "" , 1006 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_HUMAN_EXPEDITION, 0.3)),
						
			// 5 Minerals
            new ItemInfo(ItemDefs.M_MARTIAN_MINING , new Req[]{ new Req(ItemDefs.M_HUMAN_EXPEDITION, 0, ItemInfo.ConnectionType.NORM)}		, 0, BASECOST_28 * 160	,	ItemDefs.CRY, "" , "" , 1012 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_HUMAN_EXPEDITION, 0.5)),
			
            new ItemInfo(ItemDefs.M_RESOURCE_EXTRACT , new Req[]{ new Req(ItemDefs.M_MARTIAN_MINING, 0, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_28 * 240	,	ItemDefs.CRY, "" , "" , 1037 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_HUMAN_EXPEDITION, 0.5)),

            new ItemInfo(ItemDefs.M_PROPELLANT_PROD ,new Req[]{ new Req(ItemDefs.M_RESOURCE_EXTRACT, 0, ItemInfo.ConnectionType.NORM)}		, 0, BASECOST_29 * 200	,	ItemDefs.CRY, "" , "" , 1033 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_HUMAN_EXPEDITION, 0.15)),

			// 8 Cultural Identity
            new ItemInfo(ItemDefs.M_PSYCHOLOGY , new Req[]{ new Req(ItemDefs.M_HUMAN_EXPEDITION, 9, ItemInfo.ConnectionType.NORM)}			, 0, BASECOST_28 * 1E+03	,	ItemDefs.CRY, "" , "" , 1034 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_HUMAN_EXPEDITION, 0.5)),
		/****************/
		/* SETTLEMENTS  */
		/****************/
            new ItemInfo(ItemDefs.M_WATER_DRILLING , new Req[]{ new Req(ItemDefs.M_SETTLEMENT, 0, ItemInfo.ConnectionType.NORM), new Req(ItemDefs.M_RESOURCE_EXTRACT, 0, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_30 * 10	,	ItemDefs.CRY, "" , "" , 1045 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_SETTLEMENT, 0.25)),

            new ItemInfo(ItemDefs.M_ORE_REFINEMENT , new Req[]{ new Req(ItemDefs.M_WATER_DRILLING, 0, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_30 * BASECOST_2	,	ItemDefs.CRY, "" , "" , 1016 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_SETTLEMENT, 0.5)),

            new ItemInfo(ItemDefs.M_FERTILIZER , new Req[]{ new Req(ItemDefs.M_CYANO, 0, ItemInfo.ConnectionType.NORM), new Req(ItemDefs.M_SETTLEMENT, 0, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_30 * 500	,	ItemDefs.CRY, "" , "" , 1011 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_SETTLEMENT, 1)),

			// Hab Spread
            new ItemInfo(ItemDefs.M_CREWED_ROVERS , new Req[]{ new Req(ItemDefs.M_SETTLEMENT, 4, ItemInfo.ConnectionType.NORM)}		, 0, BASECOST_30 * 250	,	ItemDefs.CRY, "" , "" , 1004 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_SETTLEMENT, 0.75)),

			// Lava tube
            new ItemInfo(ItemDefs.M_RADIATION_PROT , new Req[]{ new Req(ItemDefs.M_SETTLEMENT, 0, ItemInfo.ConnectionType.NORM)}		, 0, BASECOST_30 * 750	,	ItemDefs.CRY, "" , "" , 1035 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_SETTLEMENT, 0.75)),
            new ItemInfo(ItemDefs.M_LAVA_TUBES , new Req[]{ 
                    new Req(ItemDefs.M_RADIATION_PROT, 0, ItemInfo.ConnectionType.NORM), 
                    new Req(ItemDefs.M_SETTLEMENT, 5, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_30 * 2E+03	,	ItemDefs.CRY, "" , "" , 1022 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_SETTLEMENT, 1)),

			// Biodome or microgravity
            new ItemInfo(ItemDefs.M_GENETIC_ENGINEERING , new Req[]{ 
                    new Req(ItemDefs.M_SETTLEMENT, 0, ItemInfo.ConnectionType.NORM),
                    new Req(ItemDefs.M_MICROGRAVITY, 0, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_30 * 5E+03	,	ItemDefs.CRY, "" , "" , 1026 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_SETTLEMENT, 1.5)),
		/*************/
		/* FACTORIES */
		/*************/
			// 1 Comm Flight
            new ItemInfo(ItemDefs.M_COMM_FLIGHT , new Req[]{ new Req(ItemDefs.M_ADVANCED_PROPULSION, 0, ItemInfo.ConnectionType.NORM), new Req(ItemDefs.M_MARTIAN_FACTORY, 4, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_31 * 1.205E+03	,	ItemDefs.CRY, "" , "" , 1001 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_MARTIAN_FACTORY, 0.25)),

			// Martian 2 
            new ItemInfo(ItemDefs.M_NUCLEAR_FUSION , new Req[]{ new Req(ItemDefs.M_MARTIAN_FACTORY, 0, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_31 * BASECOST_INCOME_RATIO	,	ItemDefs.CRY, "" , "" , 1018 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_MARTIAN_FACTORY, 1)),

			// Martian 3
            new ItemInfo(ItemDefs.M_RENEWABLE_ENERGY , new Req[]{ new Req(ItemDefs.M_NUCLEAR_FUSION, 0, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_31 * BASECOST_4	,	ItemDefs.CRY, "" , "" , 1018 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_MARTIAN_FACTORY, 1)),

            new ItemInfo(ItemDefs.M_MARTIAN_TRADE , new Req[]{ 
                new Req(ItemDefs.M_ADVANCED_PROPULSION, 0, ItemInfo.ConnectionType.NORM), 
                new Req(ItemDefs.M_MARTIAN_FACTORY, 0, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_31 * 500	,	ItemDefs.CRY, "" , "" , 1013 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_MARTIAN_FACTORY, 0.25)),

			// Martian 4
            new ItemInfo(ItemDefs.M_ADVANCED_ROBOTICS , new Req[]{ new Req(ItemDefs.M_MARTIAN_FACTORY, 2, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_31 * 350	,	ItemDefs.CRY, "" , "" , 1008 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_MARTIAN_FACTORY, 0.15)),

			// Martian 5
            new ItemInfo(ItemDefs.M_LARGE_EXTRACTION , new Req[]{ 
                new Req(ItemDefs.M_CREWED_ROVERS, 0, ItemInfo.ConnectionType.NORM), 
                new Req(ItemDefs.M_MARTIAN_FACTORY, 4, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_31 * 500	,	ItemDefs.CRY, "" , "" , 1031 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_MARTIAN_FACTORY, 5)),

			// Martian 6
            new ItemInfo(ItemDefs.M_SPACE_SUIT , new Req[]{ new Req(ItemDefs.M_MARTIAN_FACTORY, 4, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_31 * 650	,	ItemDefs.CRY, "" , "" , 1044 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_MARTIAN_FACTORY, 0.25)),

            new ItemInfo(ItemDefs.M_WORKER_LIVING_QUARTERS , new Req[]{ 
                new Req(ItemDefs.M_BIODOME, 0, ItemInfo.ConnectionType.NORM), 
                new Req(ItemDefs.M_MARTIAN_FACTORY, 0, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_31 * 350	,	ItemDefs.CRY, "" , "" , 1043 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_MARTIAN_FACTORY, 0.5)),

			// Martian 7
            new ItemInfo(ItemDefs.M_ADVANCED_PROPULSION , new Req[]{ new Req(ItemDefs.M_MARTIAN_FACTORY, 0, ItemInfo.ConnectionType.NORM), new Req(ItemDefs.M_PROPELLANT_PROD, 0, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_31 * 75	,	ItemDefs.CRY, "" , "" , 1009 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_MARTIAN_FACTORY, 1.5)),


		/**************/
		/* FIRST CITY */
		/**************/
			// 1 Popularity Window
            new ItemInfo(ItemDefs.M_MARTIANBORN_ADAPT , new Req[]{ new Req(ItemDefs.M_FIRST_CITY, 9, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_31 * 750E+03	,	ItemDefs.CRY, "" , "" , 1020 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_FIRST_CITY, 0.15)),

			// 2 Intercluster Trade A
            new ItemInfo(ItemDefs.M_PHOBOS_SPACE_ELE , new Req[]{ new Req(ItemDefs.M_FIRST_CITY, 0, ItemInfo.ConnectionType.NORM)}		, 0, BASECOST_31 * 65E+03	,	ItemDefs.CRY, "" , "" , 1032 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_FIRST_CITY, 0.5)),
			// 3 Intercluster Trade B
            new ItemInfo(ItemDefs.M_ECONOMIC_PROSP , new Req[]{ new Req(ItemDefs.M_PHOBOS_SPACE_ELE, 0, ItemInfo.ConnectionType.NORM), new Req(ItemDefs.M_FIRST_CITY, 9, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_31 * 9.998E+06	,	ItemDefs.CRY, "" , "" , 1015 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_FIRST_CITY, 0.25)),
			// 4 Intercluster Trade C
            new ItemInfo(ItemDefs.M_INTERPLANETARY_TOURISM , new Req[]{ 
                new Req(ItemDefs.M_PHOBOS_SPACE_ELE, 0, ItemInfo.ConnectionType.NORM), 
                new Req(ItemDefs.M_FIRST_CITY, 4, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_31 * 6.522E+06	,	ItemDefs.CRY, "" , "" , 1027 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_FIRST_CITY, 0.25)),

			// 5 Terraform (planetary)
            new ItemInfo(ItemDefs.M_TERRAFORM , new Req[]{ new Req(ItemDefs.M_FIRST_CITY, 0, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_31 * 65E+03	,	ItemDefs.CRY, "" , "" , 1042 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_FIRST_CITY, 0.1)),

			// 6 Orbital GH Heating
            new ItemInfo(ItemDefs.M_ORBITAL_GH_HEATING , new Req[]{ new Req(ItemDefs.M_TERRAFORM, 0, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_31 * 0.55E+06	,	ItemDefs.CRY, "" , "" , 1036 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_FIRST_CITY, 0.1)),

			// 7 Atmosphere
            new ItemInfo(ItemDefs.M_ATMOSPHERE , new Req[]{ new Req(ItemDefs.M_ORBITAL_GH_HEATING, 0, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_31 * 1.35E+06	,	ItemDefs.CRY, "" , "" , 1005 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_FIRST_CITY, 0.2)),

			// 8 Magneto
            new ItemInfo(ItemDefs.M_MAGNETOSPHERE , new Req[]{ new Req(ItemDefs.M_ATMOSPHERE, 0, ItemInfo.ConnectionType.NORM)}		, 0, BASECOST_31 * 9.35E+06	,	ItemDefs.CRY, "" , "" , 1003 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_FIRST_CITY, 0.2)),

			// 9 Ammonia Venus
            new ItemInfo(ItemDefs.M_IMPORT_AMMONIA , new Req[]{ new Req(ItemDefs.M_MAGNETOSPHERE, 0, ItemInfo.ConnectionType.NORM)}	, 0, BASECOST_31 * 4.035E+07	,	ItemDefs.CRY, "" , "" , 1030 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_FIRST_CITY, 0.25)),

			// 10 Planetary Terraform complete
            new ItemInfo(ItemDefs.M_TERRAFORM_COMPLETE , new Req[]{ new Req(ItemDefs.M_IMPORT_AMMONIA, 0, ItemInfo.ConnectionType.NORM)}, 0, BASECOST_31 * 9.935E+07	,	ItemDefs.CRY, "" , "" , 1025 , ItemInfo.CategoryType.RESEARCH_TECH, "",new EffectProduction(ItemDefs.M_FIRST_CITY, 0.5)),

		/*************************/
		/* ERROR/ACHIEVEMENT	 */
		/*************************/
			// Error
            new ItemInfo(ItemDefs.ITEM_ERROR, new Req[]{}, -1, 0, 0, "ERROR", "ERROR", 0, ItemInfo.CategoryType.NONE),

			// ACHIEVEMENTS
            new ItemInfo(ACHIVEMENT_FIRST_LIFE, new Req[]{}, 0, 0, 0, "Life first", "Life Created. Not so easy", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            new ItemInfo(ACHIEVEMENT_BUILDING_BLOCKS_OF_LIFE, new Req[]{}, 0, 0, 0, "Building", "Building blocks of life", 0, ItemInfo.CategoryType.ACHIEVEMENT, "Life upgrades panel open"),
            new ItemInfo(ACHIEVEMENT_ON_DRY_LAND, new Req[]{}, 0, 0, 0, "Building", "Building blocks of life", 0, ItemInfo.CategoryType.ACHIEVEMENT , "Life upgrades panel open"),
            new ItemInfo(ACHIEVEMENT_MARCHING_LAND, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            new ItemInfo(ACHIEVEMENT_FIRST_HUMAN, new Req[]{}, 0, 0, 0, "Achievement", "Achievement", 0, ItemInfo.CategoryType.ACHIEVEMENT, "Life upgrades panel open"),
			new ItemInfo(ACHIEVEMENT_LEAVE_OCEAN_FLOOR, new Req[]{}, 0, 0, 0, "Achievement", "Achievement", 0, ItemInfo.CategoryType.ACHIEVEMENT, "Life upgrades panel open"),
			new ItemInfo(ACHIEVEMENT_FIRST_TECH, new Req[]{}, 0, 0, 0, "Achievement", "Achievement", 0, ItemInfo.CategoryType.ACHIEVEMENT, "Life upgrades panel open"),
			new ItemInfo(ACHIEVEMENT_FIRST_MONEY, new Req[]{}, 0, 0, 0, "Achievement", "Achievement", 0, ItemInfo.CategoryType.ACHIEVEMENT, "You earned your first extropy"),
			
            new ItemInfo(ACHIEVEMENT_SURVIVAL, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACHIEVEMENT_PHILOSOPHY, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            new ItemInfo(ACHIEVEMENT_REPLICATOR, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACHIEVEMENT_EMPIRE, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT), 

            new ItemInfo(ACHIEVEMENT_CULTURE, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            new ItemInfo(ACHIEVEMENT_INDUSTRIAL_REVOLUTION, new Req[]{}, 0, 0, 0,"", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACHIEVEMENT_ROAD_TO_HUMEN, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACHIEVEMENT_PRODUCTION, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            new ItemInfo(ACHIEVEMENT_MOON, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACHIEVEMENT_EARTH, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACHIEVEMENT_FIRST_MULTICELLULAR, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACHIEVEMENT_THINKING, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            new ItemInfo(ACHIEVEMENT_TUT_STORE, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            new ItemInfo(ACHIEVEMENT_TUT_SAVES, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACHIEVEMENT_TUT_LIFE, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            new ItemInfo(ACHIEVEMENT_PHOTO_BOOTH, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACHIEVEMENT_TUT_PHOTO, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACHIEVEMENT_SOUP, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACHIEVEMENT_HELLO_MARS, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
			//For adding them into achievements, but not have them as pillars/cubes.
            new ItemInfo(ACHIEVEMENT_MIND_UPLOAD, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ASCENSION),
            new ItemInfo(ACHIEVEMENT_AI, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ASCENSION),
            new ItemInfo(ACHIEVEMENT_SELF_ASSEMBLY, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ASCENSION),
            new ItemInfo(ACHIEVEMENT_REALTY_MACHINE, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ASCENSION),
            
			new ItemInfo(ACH_WRITING, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_ATOM_BOMB, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_COINS, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_IRON_AGE, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SCIENCE, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_FARMING, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_STEAM_ENGINE, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_MASS_PROD, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SPEECH, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
			
            new ItemInfo(STAT_AMINO, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_DNA, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_PROKARYOTIC, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_EUKARYOTIC, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),

            new ItemInfo(STAT_SPONGE, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_JELLYFISH, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_FLATWORM, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_FISH, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),

            new ItemInfo(STAT_REPTILE, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),

            new ItemInfo(STAT_MAMMAL, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_APE, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),

            new ItemInfo(STAT_HUMAN, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),

            new ItemInfo(STAT_CYBORG, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_SUPERHUMAN, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),

            new ItemInfo(STAT_COLONIST, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),

            new ItemInfo(STAT_STONE, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_NEO, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_BRONZE, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_IRON, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_MIDDLE, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),

            new ItemInfo(STAT_DISCOVERY, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_SCI_REV, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_INDUSTRIAL, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_ATOMIC, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_INFO, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_EMERGENT, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_SING, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),

            new ItemInfo(STAT_ANDROID, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_SENTIENT_ANDROID, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),

            new ItemInfo(STAT_ROVER, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_SETTLEMENT, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_EXPEDITION, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),

            new ItemInfo(STAT_FACTORY, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),
            new ItemInfo(STAT_CITY, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),

            new ItemInfo(STAT_ASCEND, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.STAT),

            // ACID
            new ItemInfo(ACH_ACID_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_ACID_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_ACID_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_ACID_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_ACID_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // DNA
            new ItemInfo(ACH_DNA_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_DNA_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_DNA_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_DNA_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_DNA_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // PROK
            new ItemInfo(ACH_PROK_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_PROK_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_PROK_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_PROK_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_PROK_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            // EUK
            new ItemInfo(ACH_EUK_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_EUK_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_EUK_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_EUK_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_EUK_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // SPONGE
            new ItemInfo(ACH_SPONGE_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SPONGE_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SPONGE_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SPONGE_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SPONGE_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // JELLY
            new ItemInfo(ACH_JELLY_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_JELLY_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_JELLY_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_JELLY_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_JELLY_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // FLAT
            new ItemInfo(ACH_FLAT_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_FLAT_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_FLAT_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_FLAT_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_FLAT_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // FISH
            new ItemInfo(ACH_FISH_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_FISH_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_FISH_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_FISH_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_FISH_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // reptile
            new ItemInfo(ACH_REPTILE_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_REPTILE_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_REPTILE_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_REPTILE_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_REPTILE_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // MAMMAL
            new ItemInfo(ACH_MAMMAL_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_MAMMAL_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_MAMMAL_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_MAMMAL_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_MAMMAL_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // APE
            new ItemInfo(ACH_APE_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_APE_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_APE_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_APE_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_APE_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // HUMAN
            new ItemInfo(ACH_HUMAN_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_HUMAN_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_HUMAN_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_HUMAN_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_HUMAN_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // CYBORG
            new ItemInfo(ACH_CYBORG_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_CYBORG_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_CYBORG_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_CYBORG_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_CYBORG_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // SUPERHUMAN
            new ItemInfo(ACH_SUPERHUMAN_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SUPERHUMAN_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SUPERHUMAN_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SUPERHUMAN_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SUPERHUMAN_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // COLONIST
            new ItemInfo(ACH_COLONIST_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_COLONIST_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_COLONIST_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_COLONIST_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_COLONIST_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // STONE
            new ItemInfo(ACH_STONE_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_STONE_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_STONE_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_STONE_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_STONE_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // NEO
            new ItemInfo(ACH_NEO_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_NEO_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_NEO_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_NEO_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_NEO_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // BRONZE
            new ItemInfo(ACH_BRONZE_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_BRONZE_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_BRONZE_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_BRONZE_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_BRONZE_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // IRON
            new ItemInfo(ACH_IRON_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_IRON_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_IRON_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_IRON_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_IRON_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // MIDDLE
            new ItemInfo(ACH_MIDDLE_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_MIDDLE_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_MIDDLE_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_MIDDLE_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_MIDDLE_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // DISCOVERY
            new ItemInfo(ACH_DISCOVERY_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_DISCOVERY_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_DISCOVERY_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_DISCOVERY_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_DISCOVERY_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // SCIREV
            new ItemInfo(ACH_SCI_REV_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SCI_REV_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SCI_REV_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SCI_REV_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SCI_REV_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // INDUSTRIAL
            new ItemInfo(ACH_INDUSTRIAL_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_INDUSTRIAL_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_INDUSTRIAL_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_INDUSTRIAL_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_INDUSTRIAL_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // ATOMIC
            new ItemInfo(ACH_ATOMIC_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_ATOMIC_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_ATOMIC_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_ATOMIC_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_ATOMIC_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // INFO
            new ItemInfo(ACH_INFO_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_INFO_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_INFO_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_INFO_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_INFO_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // EMERGENT
            new ItemInfo(ACH_EMERGENT_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_EMERGENT_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_EMERGENT_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_EMERGENT_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_EMERGENT_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // SING
            new ItemInfo(ACH_SING_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SING_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SING_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SING_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SING_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // ANDROID
            new ItemInfo(ACH_ANDROID_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_ANDROID_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_ANDROID_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_ANDROID_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_ANDROID_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // SENT_ANDROID
            new ItemInfo(ACH_SENTIENT_ANDROID_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SENTIENT_ANDROID_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SENTIENT_ANDROID_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SENTIENT_ANDROID_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SENTIENT_ANDROID_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // ROVER
            new ItemInfo(ACH_ROVER_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_ROVER_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_ROVER_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_ROVER_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_ROVER_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // EXPEDITION
            new ItemInfo(ACH_EXPEDITION_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_EXPEDITION_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_EXPEDITION_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_EXPEDITION_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_EXPEDITION_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // SETTLEMENT
            new ItemInfo(ACH_SETTLEMENT_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SETTLEMENT_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SETTLEMENT_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SETTLEMENT_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_SETTLEMENT_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // FACTORY
            new ItemInfo(ACH_FACTORY_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_FACTORY_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_FACTORY_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_FACTORY_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_FACTORY_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

            // CITY
            new ItemInfo(ACH_CITY_LVL_1, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_CITY_LVL_2, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_CITY_LVL_3, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_CITY_LVL_4, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),
            new ItemInfo(ACH_CITY_LVL_5, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.ACHIEVEMENT),

			//GS Flags
            new ItemInfo(GS_TER_COMP, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.GAME_STATE),
            new ItemInfo(GS_OPEN_MARS, new Req[]{}, 0, 0, 0, "", "", 0, ItemInfo.CategoryType.GAME_STATE),										//Game is opened up to Mars.

			//ASCENSIONS
			new ItemInfo(A_ASCENSION , new Req[]{ 
				new Req(ItemDefs.ACHIEVEMENT_SINGULARITY, 0, ItemInfo.ConnectionType.NONE)	}, 0, new Cry(0, 0, 0, 1), ItemDefs.CRY, "REALITY ENGINE<sup>TM</sup>" , "" , 115 , ItemInfo.CategoryType.ASCENSION ,"你的个人通用模拟站.\n非常适合预测未来."),
            new ItemInfo(A_DARWINEUM , new Req[]{ new Req(ItemDefs.A_ASCENSION, 0, ItemInfo.ConnectionType.NORM)	}, 0, 1, 0.0, "YOUR DARWINEUM CUBES" , "" , 140 , ItemInfo.CategoryType.ASCENSION),
            new ItemInfo(ItemDefs.A_PREMIUM , new Req[]{ new Req(ItemDefs.A_ASCENSION, 0, ItemInfo.ConnectionType.NORM)	}, 0, 1, 0.0, "Hold Premium" , "", 140 , ItemInfo.CategoryType.ASCENSION),
            
			//SPEED
            new ItemInfo(A_IDLE_1, new Req[]{ 
                                                                new Req(A_SPEED_1, 0, ItemInfo.ConnectionType.NORM)	}, 0,							new Cry(0, 0, 0, 2), ItemDefs.CRY , 
                "Space Folding Hard Drive"  , "" , 115 ,	ItemInfo.CategoryType.ASCENSION,"",new EffectProduction(EFFECT_IDLE, 0.1)),
            new ItemInfo(A_IDLE_2, new Req[]{ new Req(A_IDLE_1, 0, ItemInfo.ConnectionType.NORM)	}, 0,					new Cry(0, 0, 0, 25), ItemDefs.CRY , 
                "Disk Drive of Holding"  , "" , 115 ,	ItemInfo.CategoryType.ASCENSION,"",new EffectProduction(EFFECT_IDLE, 0.1)),
            new ItemInfo(A_IDLE_3, new Req[]{ new Req(A_IDLE_2, 0, ItemInfo.ConnectionType.NORM)	}, 0,					new Cry(0, 0, 0, BASECOST_INCOME_RATIO), ItemDefs.CRY , 
                "Infused Deep Time Chamber"  , "" , 115 ,	ItemInfo.CategoryType.ASCENSION,"",new EffectProduction(EFFECT_IDLE, 0.1)),
            new ItemInfo(A_IDLE_4, new Req[]{ new Req(A_IDLE_3, 0, ItemInfo.ConnectionType.NORM)	}, 0,					new Cry(0, 0, 0, 30e3), ItemDefs.CRY , 
                "Alternate Reality Interface"  , "" , 115 ,	ItemInfo.CategoryType.ASCENSION,"",new EffectProduction(EFFECT_IDLE, 0.1)),

			// supports speed
            new ItemInfo(A_SPEED_1, new Req[]{ new Req(A_ASCENSION, 0, ItemInfo.ConnectionType.NORM)	}, 0,							new Cry(0, 0, 0, 1), ItemDefs.CRY , 
                "Hologram Computing"  , "" , 115 ,	ItemInfo.CategoryType.ASCENSION,"",new EffectProduction(EFFECT_GAME_SPEED , 1)),
            new ItemInfo(A_SPEED_2, new Req[]{ new Req(A_SPEED_1, 0, ItemInfo.ConnectionType.NORM)	}, 0,					new Cry(0, 0, 0, 6), ItemDefs.CRY , 
                "Time Crystal RAM"  , "" , 115 ,	ItemInfo.CategoryType.ASCENSION,"",new EffectProduction(EFFECT_GAME_SPEED , 1)),
            new ItemInfo(A_SPEED_3, new Req[]{ new Req(A_SPEED_2, 0, ItemInfo.ConnectionType.NORM)	}, 0,					new Cry(0, 0, 0, 40), ItemDefs.CRY , 
                "4 Dimensional Chess Algorithm"  , "" , 115 ,	ItemInfo.CategoryType.ASCENSION,"",new EffectProduction(EFFECT_GAME_SPEED , 1)),
            new ItemInfo(A_SPEED_4, new Req[]{ new Req(A_SPEED_3, 0, ItemInfo.ConnectionType.NORM)	}, 0,					new Cry(0, 0, 0, 500), ItemDefs.CRY , 
                "3D Microchip"  , "" , 115 ,	ItemInfo.CategoryType.ASCENSION,"",new EffectProduction(EFFECT_GAME_SPEED , 1)),
            new ItemInfo(A_SPEED_5, new Req[]{ new Req(A_SPEED_4, 0, ItemInfo.ConnectionType.NORM)	}, 0,					new Cry(0, 0, 0, BASECOST_4), ItemDefs.CRY , 
                "Hyper Reality Graphics Card"  , "" , 115 ,	ItemInfo.CategoryType.ASCENSION,"",new EffectProduction(EFFECT_GAME_SPEED , 1)),
            new ItemInfo(A_SPEED_6, new Req[]{ new Req(A_SPEED_5, 0, ItemInfo.ConnectionType.NORM)	}, 0,					new Cry(0, 0, 0, 50e3), ItemDefs.CRY , 
                "Meteoritic Transistors"  , "" , 115 ,	ItemInfo.CategoryType.ASCENSION,"",new EffectProduction(EFFECT_GAME_SPEED , 1)),
            new ItemInfo(A_SPEED_7, new Req[]{ new Req(A_SPEED_6, 0, ItemInfo.ConnectionType.NORM)	}, 0,					new Cry(0, 0, 0, 1.25e6), ItemDefs.CRY , 
                "Micro-Fluidic Cooling"  , "" , 115 ,	ItemInfo.CategoryType.ASCENSION,"",new EffectProduction(EFFECT_GAME_SPEED , 1)),

			// CLICK POWER
            new ItemInfo(A_CLICK_POW_1, new Req[]{ 
                                                                    new Req(A_ASCENSION, 0, ItemInfo.ConnectionType.NORM)	}, 0,						new Cry(0, 0, 0, 2), ItemDefs.CRY , 
                "Hyper Tap Physics"  , "" , 115 ,	ItemInfo.CategoryType.ASCENSION,"",new EffectProduction(EFFECT_EVO_TAP_PRECENT , 0.01)),
            new ItemInfo(A_CLICK_POW_2,  new Req[]{ new Req(A_CLICK_POW_1, 0, ItemInfo.ConnectionType.NORM)	}, 0,				new Cry(0, 0, 0, 7), ItemDefs.CRY ,
                "Brainstorm Modeling"  , "Blue sky all you want. Creative Idea generation is extra effective" , 115 ,		ItemInfo.CategoryType.ASCENSION,"",new EffectProduction(EFFECT_IDEA_TAP_PRECENT , 0.01)),
            new ItemInfo(A_CLICK_POW_3 , new Req[]{ new Req(A_CLICK_POW_1, 0, ItemInfo.ConnectionType.NORM)	}, 0,				new Cry(0, 0, 0, 12), ItemDefs.CRY , 
                "Adrenalized Tapping"  , "" , 115 ,	ItemInfo.CategoryType.ASCENSION,"",new EffectProduction(EFFECT_EVO_OFFER, 20)),
            new ItemInfo(A_CLICK_POW_4, new Req[]{ new Req(A_CLICK_POW_2, 0, ItemInfo.ConnectionType.NORM)	}, 0,				new Cry(0, 0, 0, 125), ItemDefs.CRY , 
                "Super Neurons"  , "" , 115 ,	ItemInfo.CategoryType.ASCENSION,"",new EffectProduction(EFFECT_IDEA_OFFER, 10)),
            new ItemInfo(ItemDefs.A_CLICK_POW_5,  new Req[]{ new Req(A_CLICK_POW_3, 0, ItemInfo.ConnectionType.NORM)	}, 0,					new Cry(0, 0, 0, 1024), ItemDefs.CRY , 
                "Bionic Reaction Speed"  , "" , 115 ,	ItemInfo.CategoryType.ASCENSION,"",new EffectProduction(EFFECT_EVO_TAP_PRECENT , 0.01)),
            new ItemInfo(ItemDefs.A_CLICK_POW_6, new Req[]{ 
                                                                new Req(A_CLICK_POW_4, 0, ItemInfo.ConnectionType.NORM),
                                                                new Req(A_CLICK_POW_5, 0, ItemInfo.ConnectionType.NORM)}, 0,		new Cry(0, 0, 0, 37.5e3), ItemDefs.CRY , 
                "Next Level Mindset"  , "" , 115 ,	ItemInfo.CategoryType.ASCENSION,"",new EffectProduction(ItemDefs.EFFECT_IDEA_TAP_PRECENT , 0.01)),

			/******************/
			/* A_SINGULARITY  */
			/******************/
			new ItemInfo( ACHIEVEMENT_SINGULARITY , new Req[]{ 
				new Req(ItemDefs.A_ASCENSION, 0, ItemInfo.ConnectionType.NONE)	}, 0,		0.0,  0.0 , 
				"Singularity Ending" , "Your quantum computer simulation could not handle all calculations and crashed. This upgrades your hyper-ram so you can go beyond the singularity and calculated it's effect on the universe.", 142 ,	ItemInfo.CategoryType.ASCENSION,"<sprite=2>允许超越奇点的升级.\n<sprite=2>获得 <sprite=3>1 解"),

			//EFFECTS (increase for bonus)
            new ItemInfo(ItemDefs.EFFECT_EVO_TAP, new Req[]{}, 0, 0, 0.0, TextDef.EVO_TAP, "" , 0 , ItemInfo.CategoryType.NONE),
            new ItemInfo(ItemDefs.EFFECT_IDEA_TAP, new Req[]{}, 0, 0, 0.0, TextDef.IDEA_TAP, "" , 0 , ItemInfo.CategoryType.NONE),
			
            new ItemInfo(ItemDefs.EFFECT_EVO_OFFER, new Req[]{}, 0, 0, 0, TextDef.EVO_TAP, "" , 0 , ItemInfo.CategoryType.NONE),
            new ItemInfo(ItemDefs.EFFECT_IDEA_OFFER, new Req[]{}, 0, 0, 0, TextDef.IDEA_TAP, "" , 0 , ItemInfo.CategoryType.NONE),
			
            new ItemInfo(ItemDefs.EFFECT_EVO_TAP_PRECENT, new Req[]{}, 0, 0, 0.0, TextDef.EVO_TAP, "" , 0 , ItemInfo.CategoryType.NONE),
            new ItemInfo(ItemDefs.EFFECT_IDEA_TAP_PRECENT, new Req[]{}, 0, 0, 0.0, TextDef.IDEA_TAP, "" , 0 , ItemInfo.CategoryType.NONE),

            new ItemInfo(ItemDefs.EFFECT_GAME_SPEED, new Req[]{}, 0, 0, 0.0, "Simulation Speed", "" , 0 , ItemInfo.CategoryType.NONE),
            new ItemInfo(ItemDefs.EFFECT_IDLE, new Req[]{}, 0, 0, 0.0, "Background Idle Capacity", "" , 0 , ItemInfo.CategoryType.NONE)
		};
    }
}
