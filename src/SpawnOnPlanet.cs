/*
 * Spawns the life forms of one camera view on this planet object and reacts to purchases. Awake
 * subscribes to Calculator.OnItemBought, turns the children of groundSpawnPoints into invisible
 * markers and, one second later, InitLifeOnPlanet spawns every owned item whose view matches this
 * component's view. SpawnLife sends organism items to PlaceOnSphere, which builds a child carrying
 * a 3D model, and tech items to children already placed under holder. ItemBoughtEvent reuses
 * SpawnLife and adds a delayed scale-in, a particle, sounds and a CameraHandler animation for a
 * first purchase. Run and RunCircle place the character prefab on their own, outside that flow.
 */
using UnityEngine;
using System;
using DG.Tweening;
using UnityEngine.UI;
using System.Linq;

public class SpawnOnPlanet : MonoBehaviour {

    /// <summary>
    /// Prefab cloned by Run, RunCircle and PlaceOnSphere; Run also reads its localScale.y to lift
    /// clones off the surface.
    /// </summary>
    public GameObject character;
    /// <summary>
    /// Set to this GameObject in both Awake and Start; Run and RunCircle use its position as the
    /// centre and parent.
    /// </summary>
    GameObject planet;

    // get the main cameraview script from the main camera
    public CameraView view;

    // holder for life forms that are already built into the scene
    public GameObject holder;

    // active so view can be changed in the game controller
    public bool viewActiveInGame;

    // how many points are used to spawn life
    public int numPoints = 20;

    /// <summary>
    /// Picks the plane for RunCircle: true lays the ring in X/Y, false in X/Z.
    /// </summary>
    public bool vertical = true;
    /// <summary>
    /// Each child becomes a ground spawn marker; ground-bound types in PlaceOnSphere index these
    /// markers, so they need it assigned with at least one child.
    /// </summary>
    public GameObject groundSpawnPoints;
    /// <summary>
    /// Filled once in Awake and left null when groundSpawnPoints is unset.
    /// </summary>
    Transform[] groundPnts;

    /// <summary>
    /// Half-widths of the ellipse built by RunCircle along its first and second axis.
    /// </summary>
    public float radiusX;
    public float radiusY;
    /// <summary>
    /// When set, RunCircle copies radiusX into radiusY after placing its points, so the change only
    /// shapes later calls.
    /// </summary>
    public bool isCircular = false;
    /// <summary>
    /// Scratch position reused for each point of RunCircle.
    /// </summary>
    Vector3 pointPos;

    /// <summary>
    /// Awake runs before Start on every planet, so the purchase handler and ground markers exist
    /// before any spawn.
    /// </summary>
    public void Awake() {
        viewActiveInGame = false;
        // Paired with the removal in OnDestroy; without it the handler would keep firing for a
        // destroyed component.
        Calculator.OnItemBought += ItemBoughtEvent;
        planet = this.gameObject;

        if(groundSpawnPoints)
        GetGroundPoints();

        // spawn life after a delayed time
        // it runs after cell migrate animation in CameraHandler
        Invoke("InitLifeOnPlanet", 1f);
    }

    // collect the ground points and remove their visible meshes
    private void GetGroundPoints() {
        // The array length matches the child count, so children added later are not picked up.
        groundPnts = new Transform[groundSpawnPoints.transform.childCount];

        for(int i = 0; i < groundSpawnPoints.transform.childCount; i++ ) {
            groundPnts[i] = groundSpawnPoints.transform.GetChild(i).gameObject.transform;
            // DestroyImmediate removes the renderer and filter right away, leaving each child as
            // an invisible Transform whose localPosition serves as a spawn spot.
            DestroyImmediate(groundPnts[i].GetComponent<MeshRenderer>());
            DestroyImmediate(groundPnts[i].GetComponent<MeshFilter>());
        }
    }

    public void Start() {
        planet = this.gameObject;
    }

    // spawn all life in this view
    public void InitLifeOnPlanet() {
        // items is enumerated by key and value, and only the ItemInfo value is used.
        foreach(var item in ItemInfo.items) {
            // Each planet component spawns only the items that WhatViewIsThisItemIn maps to its
            // own view.
            if(WhatViewIsThisItemIn(item.Value) == view) {
                // spawn all destroyed on init
                SpawnLife(item.Value, true);
            }
        }
    }
    /// <summary>
    /// Spawns in the life forms and returns, so it can be used in the CameraHandler.cs
    /// </summary>
    /// <param name="item"></param>
    /// <param name="spawnAll"></param>
    public GameObject SpawnLife(ItemInfo item, bool spawnAll = false) {
        // Stays null when nothing is spawned, for example for an unknown type or zero owned.
        GameObject retGo = null;

        switch(item.type) {
            // Organism items become new instances built by PlaceOnSphere.
            case "item_amino_acid":
            case "item_dna":
            case "item_prokaryotic_cell":
            case "item_eukayoitc_cell":
            case "item_sponge":
            case "item_jelly_fish":
            case "item_flat_worm":
            case "item_fish":
            case "item_lizard":
            case "item_mammal":
            case "item_monkey":
            case "item_humen":


                // random pnt for microview
                Vector2 strPnt = new Vector2(UnityEngine.Random.Range(-180, 180), UnityEngine.Random.Range(-90, 90));
                // With spawnAll, one instance is made per owned unit and the last one is returned;
                // owned 3 gives three instances, and owned 0 gives none and null.
                if(spawnAll) {
                    for(int i = 0; i < item.owned; i++) {
                        viewActiveInGame = true;
                        retGo = PlaceOnSphere(item, strPnt);
                    }
                } else {
                    // we need it here the first spawns after an reset
                    if(item.owned > 0) {
                        // Outside init, a single instance is added for the newest unit, provided
                        // at least one is owned.
                        viewActiveInGame = true;
                        retGo = PlaceOnSphere(item, strPnt);
                    }
                }
                break;

            // Tech items are not instantiated; they reveal a child of holder that already exists
            // in the scene.
            case "tech_survival":
            case "tech_religion":
            case "tech_production":
            case "tech_culture":
            case "tech_warfare":
            case "tech_communication":
            case "tech_empire":
            case "tech_economy":
            case "tech_scientific_rev":
            case "tech_science":
            case "tech_mass_production":
            case "tech_mass_media":
            case "tech_information_technoligy":
            case "tech_emergent_technoligy":
                // this one shows the man, that is alread in the scene
                if(item.owned > 0 && holder) {
                    for(int i = 0; i < holder.transform.childCount; i++) {
                        Transform child = holder.transform.GetChild(i);
                        // A child matches when its name equals the item type string; if several
                        // match, each is activated and the last is returned.
                        if(child.gameObject.name == item.type) {
                            viewActiveInGame = true;
                            child.gameObject.SetActive(true);
                            retGo = child.gameObject;
                        }
                    }
                }
                break;

            // Unlisted types spawn nothing, and null is returned.
            default:
                break;
        }
        return retGo;
    }
    /// <summary>
    /// Spawns a life form at a random point on the planet surface
    /// </summary>
    /// <param name="item">the information of the live form to spawn with</param>
    public void Run(ItemInfo item) {
        // Picks a random direction and places the clone at planet scale.x / 5.7 plus half the
        // prefab height from the centre; scale.x 57 and height 2 give a radius of 11.
        Vector3 pos = UnityEngine.Random.onUnitSphere * (planet.transform.localScale.x / 5.7f + character.transform.localScale.y * 0.5f) + planet.transform.position;
        GameObject life = Instantiate(character, pos, Quaternion.identity);
        // Parented to the planet so it follows the planet's movement and scale.
        life.transform.parent = planet.transform;
        life.GetComponent<SpriteRenderer>().sprite = item.icon;
        // LookAt must come first: the -90 degree turn about local X is applied relative to facing
        // the planet centre.
        life.transform.LookAt(planet.transform);
        life.transform.Rotate(-90f, 0f, 0f);
    }

    /// <summary>
    /// Places numPoints clones evenly on an ellipse around the planet; with numPoints 20 each step
    /// is 18 degrees, and i = 5 gives an angle of π/2, so x = radiusX and the second axis is 0.
    /// </summary>
    void RunCircle() {
        for(int i = 0; i < numPoints; i++) {
            // Multiplying by 1f forces float division; i / numPoints on ints would give 0 for
            // every point but the last.
            float prog = (i * 1f / numPoints);
            float ang = prog * Mathf.PI * 2;
            float xPos = Mathf.Sin(ang) * radiusX;
            float yPos = Mathf.Cos(ang) * radiusY;

            if(vertical) {
                pointPos = new Vector3(xPos, yPos) + planet.transform.position;
            } else if(!vertical) {
                pointPos = new Vector3(xPos, 0, yPos) + planet.transform.position;
            }


            // Clones here are not parented, unlike those from Run and PlaceOnSphere.
            Instantiate(character, pointPos, Quaternion.identity);
        }

        if(isCircular) {
            radiusY = radiusX;
        }

    }

    /// <summary>
    /// Handles only upgrade purchases; other categories are ignored.
    /// </summary>
    private void ItemBoughtEvent(ItemInfo item) {
        if(item.category == CategoryType.UPGRADE ||
           item.category == CategoryType.UPGRADE_TECH) {

            // find cameraHandler
            CameraHandler ch = Camera.main.GetComponent<CameraHandler>();
            // Every planet component receives every purchase, and this return keeps all but the
            // one whose view matches from reacting.
            CameraView destView = WhatViewIsThisItemIn(item);

            if(destView != this.view)
                return;

            // check to see if life already spawned
            ItemInfo buildingBaseInfo = Calculator.GetFactoryStat(item);
            // A factory stat owned count above 1 means life was already shown, so another instance
            // is added with no animation.
            if(buildingBaseInfo != null) {
                if(buildingBaseInfo.owned > 1) {
                    SpawnLife(item);
                    return;
                }
            }

            // if regular item, spawn once
            // check for count so not to spawn again cause of owned is more then 1
            if(item.owned > 1) {
                // The same applies to the item itself when more than one is owned; the animated
                // path below is kept for the first unit.
                SpawnLife(item);
                return;
            } else {
                // increase owned only for first new item, else it 
                // spawns with a nagative count
                if(buildingBaseInfo != null)
                    buildingBaseInfo.owned++;
            }

            // fade out hud
            CanvasController.instance.fadeOutHud(0.5f);
            // Reached only for a first purchase: the factory count is raised once, the HUD fades
            // over 0.5 seconds, and spawning waits one second.
            LeanTween.delayedCall(1f, () => {
                GameObject lifeGo = SpawnLife(item);
                if(lifeGo) {
                    // The prefab scale is stored before zeroing, so the later reveal can restore
                    // it.
                    Vector3 orgScale = lifeGo.transform.localScale;

                    // set spawned object to scale 0
                    lifeGo.transform.localScale = Vector3.one * 0;

                    // bring the new life forms in after it has been scaled big
                    // new life particle animation
                    LeanTween.delayedCall(0.7f, () => {


                        // Reveals the object at its stored scale 0.7 seconds after the spawn,
                        // while the camera animation queued below runs.
                        lifeGo.transform.localScale = orgScale;

                        // effect
                        GameObject particle = Instantiate(Resources.Load("NewLifeBornParticle"), Vector3.zero, Quaternion.identity, lifeGo.transform) as GameObject;
                        particle.transform.localPosition = Vector3.zero;
                        Destroy(particle, 4f);

                        AudioController.getSingleton().PlaySFX(SoundClipId.SFX_DRUM_HIT, 0.6f);
                        AudioController.getSingleton().PlaySFX(SoundClipId.SFX_UPGRADE, 1f);

                    });
                    // Queued through LeanTween with no delay rather than called inline; the camera
                    // centres on the destination view and then animates toward the new object.
                    LeanTween.delayedCall(0f, () => {
                        ch.CenterOnView(destView);
                        ch.AnimateToShowLife(lifeGo, gameObject, item, destView);

                    });
                }
            });

        }
    }

    /// <summary>
    /// Maps an item type to the camera view that shows it; any type not listed maps to NONE, so
    /// InitLifeOnPlanet and ItemBoughtEvent act on it only in a component whose view is NONE.
    /// </summary>
    CameraView WhatViewIsThisItemIn(ItemInfo item) {
        CameraView retView;
        switch(item.type) {
            // microview
            case "item_amino_acid":
            case "item_dna":
            case "item_prokaryotic_cell":
            case "item_eukayoitc_cell":
                retView = CameraView.GARDEN_MICRO;
                break;
            // oceanview
            case "item_sponge":
            case "item_jelly_fish":
            case "item_flat_worm":
            case "item_fish":
                retView = CameraView.GARDEN_OCEAN;
                break;
            // landview
            case "item_lizard":
            case "item_mammal":
            case "item_monkey":
            case "item_humen":
                retView = CameraView.GARDEN_LAND;
                break;

            // manview
            case "tech_survival":
            case "tech_production":
            case "tech_warfare":
            case "tech_culture":
                retView = CameraView.GARDEN_MAN;
                break;

            // middleview
            case "tech_empire":
            case "tech_economy":
            case "tech_scientific_rev":
                retView = CameraView.GARDEN_MIDDLE;
                break;

            // atomicview
            case "tech_mass_production":
            case "tech_mass_media":
            case "tech_emergent_technoligy":
            case "tech_information_technoligy":
                retView = CameraView.GARDEN_ATOMIC;
                break;

            default:
                retView = CameraView.NONE;
                break;
        } 

        return retView;
    }


    /// <summary>
    /// Clones the character as a child of this planet and, for known types, hides its sprite and
    /// attaches a 3D model from Resources at the clone's local origin.
    /// </summary>
    GameObject PlaceOnSphere(ItemInfo item, Vector2 strPnt) {
        // Being a child of this object lets a Wander on the clone move it in the planet's local
        // space.
        GameObject go = Instantiate(character, this.gameObject.transform); // spawn as child under wanderer for circular movement
        // Starts every clone at a tenth of unit scale, which also scales the model attached
        // beneath it.
        go.transform.localScale = Vector3.one * 0.1f;
        go.transform.localPosition = Vector3.zero;

        SpriteRenderer sprr;
        GameObject childGo; // model that lives under the wander gameobject
        // Swimming and floating types keep the default Wander and stay centred on the planet's
        // local origin.
        if(item.type == "item_fish") {
            // new model

            sprr = go.GetComponent<SpriteRenderer>();
            sprr.enabled = false;

            childGo = Instantiate(Resources.Load("model/ZooFish"), go.transform) as GameObject;
            childGo.transform.localPosition = Vector3.zero;
        } else if(item.type == "item_sponge") {
            // The sponge is fixed in place: Wander is disabled and the clone sits on a random
            // ground marker.
            sprr = go.GetComponent<SpriteRenderer>();
            sprr.enabled = false;
            Wander wander_ = go.GetComponent<Wander>();
            if(wander_)
                wander_.enabled = false;

            if(item.type == "item_sponge") {
                // Random.Range with ints excludes the upper bound, so any index from 0 to Length -
                // 1 can come out; this needs at least one marker.
                Transform pnt = groundPnts[UnityEngine.Random.Range(0, groundPnts.Length)];
                // A small upward offset of 0.05 lifts the model off the marker.
                go.transform.localPosition = pnt.localPosition + new Vector3(0, 0.05f, 0); ;
            }

            // new model
            childGo = Instantiate(Resources.Load("model/coral"), go.transform) as GameObject;
            childGo.transform.localPosition = Vector3.zero;
        } else if(item.type == "item_mammal") {

            sprr = go.GetComponent<SpriteRenderer>();
            sprr.enabled = false;


            // Ground walkers move flat, so Wander keeps their target height equal to the marker
            // height.
            Wander wander_ = go.GetComponent<Wander>();
            if(wander_) {
                wander_.flat = true;
                wander_.slerping = false;
            }

            // Set before Wander's Start runs, so this marker position becomes the centre the
            // walker roams around.
            Transform pnt = groundPnts[UnityEngine.Random.Range(0, groundPnts.Length)];
            go.transform.localPosition = pnt.localPosition;

            // new model
            childGo = Instantiate(Resources.Load("model/rabbit"), go.transform) as GameObject;
            childGo.transform.localPosition = Vector3.zero;
        } else if(item.type == "item_dna") {
            // The types from here through the flat worm and jelly fish only swap the sprite for a
            // model; their motion is the default Wander.
            sprr = go.GetComponent<SpriteRenderer>();
            sprr.enabled = false;

            // new model
            childGo = Instantiate(Resources.Load("model/dna"), go.transform) as GameObject;
            childGo.transform.localPosition = Vector3.zero;
        } else if(item.type == "item_amino_acid") {
            sprr = go.GetComponent<SpriteRenderer>();
            sprr.enabled = false;

            // new model
            childGo = Instantiate(Resources.Load("model/amino"), go.transform) as GameObject;
            childGo.transform.localPosition = Vector3.zero;
        } else if(item.type == "item_prokaryotic_cell") {
            sprr = go.GetComponent<SpriteRenderer>();
            sprr.enabled = false;

            // new model
            childGo = Instantiate(Resources.Load("model/cell_prokaryotic"), go.transform) as GameObject;
            childGo.transform.localPosition = Vector3.zero;
        } else if(item.type == "item_eukayoitc_cell") {
            sprr = go.GetComponent<SpriteRenderer>();
            sprr.enabled = false;

            // new model
            childGo = Instantiate(Resources.Load("model/cell_eukaryotic"), go.transform) as GameObject;
            childGo.transform.localPosition = Vector3.zero;
        } else if(item.type == "item_flat_worm") {
            sprr = go.GetComponent<SpriteRenderer>();
            sprr.enabled = false;

            // new model
            childGo = Instantiate(Resources.Load("model/worm"), go.transform) as GameObject;
            childGo.transform.localPosition = Vector3.zero;
        } else if(item.type == "item_jelly_fish") {
            sprr = go.GetComponent<SpriteRenderer>();
            sprr.enabled = false;

            // new model
            childGo = Instantiate(Resources.Load("model/jelly"), go.transform) as GameObject;
            childGo.transform.localPosition = Vector3.zero;
        } else if(item.type == "item_monkey") {
            sprr = go.GetComponent<SpriteRenderer>();
            sprr.enabled = false;


            Wander wander_ = go.GetComponent<Wander>();
            if(wander_) {
                wander_.flat = true;
                wander_.slerping = false;
            }

            Transform pnt = groundPnts[UnityEngine.Random.Range(0, groundPnts.Length)];
            go.transform.localPosition = pnt.localPosition;

            // new model
            childGo = Instantiate(Resources.Load("model/ape"), go.transform) as GameObject;
            childGo.transform.localPosition = Vector3.zero;
        } else if(item.type == "item_humen") {
            sprr = go.GetComponent<SpriteRenderer>();
            sprr.enabled = false;


            Wander wander_ = go.GetComponent<Wander>();
            if(wander_) {
                wander_.flat = true;
                wander_.slerping = false;
            }

            Transform pnt = groundPnts[UnityEngine.Random.Range(0, groundPnts.Length)];
            go.transform.localPosition = pnt.localPosition;

            // new model
            childGo = Instantiate(Resources.Load("model/humen"), go.transform) as GameObject;
            childGo.transform.localPosition = Vector3.zero;
        } else if(item.type == "item_lizard") {
            sprr = go.GetComponent<SpriteRenderer>();
            sprr.enabled = false;

            Wander wander_ = go.GetComponent<Wander>();
            if(wander_) {
                wander_.flat = true;
                wander_.slerping = false;
            }

            Transform pnt = groundPnts[UnityEngine.Random.Range(0, groundPnts.Length)];
            go.transform.localPosition = pnt.localPosition;

            // new model
            childGo = Instantiate(Resources.Load("model/reptile"), go.transform) as GameObject;
            childGo.transform.localPosition = Vector3.zero;
        } else {
            // old sprite game object
            sprr = go.GetComponent<SpriteRenderer>();
            sprr.sprite = item.icon;
        }

        return go;
    }


    /// <summary>
    /// Removes the handler added in Awake, so purchases made after this object is destroyed no
    /// longer reach it.
    /// </summary>
    private void OnDestroy() {
        Calculator.OnItemBought -= ItemBoughtEvent;
    }

}
