/*
 * Drives the main camera through a set of named views: ViewChange sets the field of view, raises
 * the static OnViewChange event, then SetStoreState moves the camera onto a tagged scene object or
 * the saved tree position and picks the lighting. Each frame, Update first follows a new-life
 * target if one is set and records tree or Earth state. It then drops input for presses that began
 * over UI or the Earth object before passing the rest to touch or mouse handling. Panning banks a
 * toss vector that keeps sliding the camera after release and decays through SmoothDamp. Public
 * static fields such as cameraView, lastInfo and fieldOfViewTreeSaved are readable from other
 * scripts.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class CameraHandler : MonoBehaviour
{
    /// <summary>
    /// Field-of-view angles in degrees: Earth view with the store open, the garden views, and the
    /// default Earth zoom.
    /// </summary>
    private const float FIELD_OF_VIEW_EARTH_ZOOM_STORE_OPEN = 9;
    private const float FIELD_OF_VIEW_GARDEN = 50;
    private const float FIELD_OF_VIEW_EARTH_ZOOM = 12.50001f;

    public Camera cam;
    [SerializeField]
    private Light lightSun;
    private Vector3 lastPanPosition;
    private int panFingerId; // Touch mode only
    public static bool panMode = false;

    /// <summary>
    /// Earth-view FOV, recorded every Earth frame by saveUniversePosition and restored by
    /// SetStoreState when the store is closed.
    /// </summary>
    private float fieldOfViewUniverseSaved = FIELD_OF_VIEW_EARTH_ZOOM;

    /// <summary>
    /// SmoothDamp settings: toss decays toward zero over roughly smoothTime seconds, and velocity
    /// holds the damping state; both are zeroed on a slow release.
    /// </summary>
    public float smoothTime = .05f;
    Vector3 velocity = Vector3.zero;

    private bool wasZoomingLastFrame; // Touch mode only
    private Vector2[] lastZoomPositions; // Touch mode only

    /// <summary>
    /// Drift added to the camera after a pan ends; PanCamera adds one fifteenth of each pan step to
    /// it.
    /// </summary>
    Vector3 toss = Vector3.zero;
    /// <summary>
    /// Tree camera position with camOffset removed, so it can be restored under a different store
    /// offset.
    /// </summary>
    private Vector3 savedTreePos;
    /// <summary>
    /// Horizontal shift applied to centred positions while the store is open: -7 in Earth view, -11
    /// elsewhere, zero when it is closed.
    /// </summary>
    private Vector3 camOffset = Vector3.zero;

    public  const float treeCamZoom = 11.5f;
    public  const float treeCamZoomOut = 21f;

    /// <summary>
    /// FOV for the TREE and ASCENSION views, read by ViewChange and CenterOnTreeReturnPos.
    /// </summary>
    public static float fieldOfViewTreeSaved = treeCamZoom;
    
    public static GameObject lastMapTile = null;
    /// <summary>
    /// Item last centred in the tree; PlaceCamOnNextEvo treats null as no tree position chosen yet.
    /// </summary>
    public static ItemInfo lastInfo = null;

    private static StandaloneInputModuleV2 currentInput;
    /// <summary>
    /// Set when a press starts over a RectTransform or the Earth object and cleared on release;
    /// while it is set, Update skips all camera input, so a drag begun on UI never pans.
    /// </summary>
    private bool lastClickOverUI = false;
    private GameObject lastSelectedGo;
    private UINewLifeController nlc;
    private GameObject currentZoo;
    /// <summary>
    /// LeanTween ids of the return tweens started in ExitNewLife, kept so CanelTweens can stop them
    /// before another camera move.
    /// </summary>
    private int tweenIdMove;
    private int tweenIdRot;
    private GameObject GoFollowing;
    /// <summary>
    /// While true, FollowLife steers the camera toward GoFollowing every frame; AnimateToShowLife
    /// sets it and ExitNewLife clears it.
    /// </summary>
    private bool isFollowing = false;
    /// <summary>
    /// Queue of open tree items that GotoNextTreeTech takes one at a time and rebuilds only when it
    /// is empty.
    /// </summary>
    private List<ItemInfo> openItem = new List<ItemInfo>();

    // pan
    // zoom
    private static readonly float PanSpeed = 30f;
    private static readonly float KeySpeed = 30;
    private static readonly float ZoomSpeedTouch = 0.1f;
    /// <summary>
    /// Not readonly because SetScrollSpeed overwrites both per operating system in Start.
    /// </summary>
    private static float ZoomSpeedMouse = 4.6f;
    private static float ScrollSpeedMouse = 4f;
    // scroll
    // bounds
    private static readonly float[] BoundsX = new float[] { -2000f, 2000f };
    /// <summary>
    /// BoundsZ is applied to y, because the camera pans in the x-y plane; pan and scroll clamp to
    /// ±2000 on both axes.
    /// </summary>
    private static readonly float[] BoundsZ = new float[] { -2000f, 2000f };
    /// <summary>
    /// Mouse-wheel zoom limits the FOV to 4 to 25 degrees.
    /// </summary>
    private static readonly float[] ZoomBounds = new float[] { 4f, 25f };

    /// <summary>
    /// Raised by ViewChange with the new view after the FOV is set and before SetStoreState
    /// repositions; ActiveInView components subscribe to it.
    /// </summary>
    public static System.Action<CameraView> OnViewChange;
    public static CameraView cameraView;

    /// <summary>
    /// Lazily caches the EventSystem's current input module as StandaloneInputModuleV2. If the
    /// module is another type, the result is null, an error is logged and the lookup repeats on the
    /// next access.
    /// </summary>
    public static StandaloneInputModuleV2 CurrentInput
    {
        get
        {
            if (currentInput == null)
            {
                currentInput = UnityEngine.EventSystems.EventSystem.current.currentInputModule as StandaloneInputModuleV2;
                if (currentInput == null)
                {
                    Debug.LogError("Missing StandaloneInputModuleV2.");
                }
            }
            return currentInput;
        }
    }
    /// <summary>
    /// Starts in Earth view at its default FOV; Start then positions the camera through
    /// SetStoreState.
    /// </summary>
    void Awake()
    {
        cameraView = CameraView.EARTH;
        cam = GetComponent<Camera>();
        cam.fieldOfView = CameraHandler.FIELD_OF_VIEW_EARTH_ZOOM;
    }

    /// <summary>
    /// Central view switch: picks the FOV, notifies listeners, then repositions through
    /// SetStoreState, passing info so the tree view can centre on that item's tile. Views with no
    /// case here, such as BRAIN or INTRO, keep the current FOV. GARDEN_INFO gets the garden FOV but
    /// falls to the tree-position branch in SetStoreState.
    /// </summary>
    void ViewChange(CameraView view, ItemInfo info = null)
    {
        cameraView = view;
        switch(cameraView)
        {
            case CameraView.TREE:
                cam.fieldOfView = fieldOfViewTreeSaved;
                break;
            case CameraView.EARTH:
                cam.fieldOfView = FIELD_OF_VIEW_EARTH_ZOOM;
                break;
            case CameraView.SOLAR:
                cam.fieldOfView = FIELD_OF_VIEW_EARTH_ZOOM;
                break;
            case CameraView.GARDEN_MICRO:
            case CameraView.GARDEN_OCEAN:
            case CameraView.GARDEN_LAND:
                cam.fieldOfView = FIELD_OF_VIEW_GARDEN;
                break;
            case CameraView.GARDEN_MAN:
            case CameraView.GARDEN_SINGULARITY:
            case CameraView.GARDEN_MIDDLE:
            case CameraView.GARDEN_ATOMIC:
            case CameraView.GARDEN_INFO:
                cam.fieldOfView = FIELD_OF_VIEW_GARDEN;
                break;
            case CameraView.ASCENSION:
                cam.fieldOfView = fieldOfViewTreeSaved;
                break;
            default:
                break;
        }
        if (OnViewChange != null)
        {
            OnViewChange(view);
        }
        SetStoreState(info);
    }

    /// <summary>
    /// SetScrollSpeed sets the wheel speeds before HandleMouse first uses them; SetStoreState
    /// places the camera for the Earth view set in Awake.
    /// </summary>
    void Start()
    {
        SetScrollSpeed();
        SetStoreState();
    }

    void Update()
    {
        // FollowLife runs before any input filtering, so following continues even while the
        // pointer is over UI.
        FollowLife();
        // Keyboard movement and per-frame saving of savedTreePos happen only in these views, so
        // the saved tree position tracks the latest pan or key move.
        if (cameraView == CameraView.TREE || cameraView == CameraView.BRAIN || cameraView == CameraView.ASCENSION || cameraView == CameraView.SOLAR)
        {
            saveTreePosition();
            HandleKeyBoard();
        }

        // Recording the Earth FOV every frame means wheel zoom survives leaving and re-entering
        // Earth view.
        if (cameraView == CameraView.EARTH)
        {
            saveUniversePosition();
        }

        bool mouseTouchUp = false;
        bool mouseTouchDown = false;
        bool mouseTouchMove = false;

        // Only the first touch is read here; its phase is folded into the same up, down and move
        // flags as the left mouse button.
        int fingerTouch = 0;
        if (Input.touchSupported && Input.touchCount > 0)
        {
            Touch touch = Input.GetTouch(0);
            fingerTouch = touch.fingerId;
            if (touch.phase == TouchPhase.Ended)
            {
                mouseTouchUp = true;
            }


            if (touch.phase == TouchPhase.Began)
            {
                mouseTouchDown = true;
            }

            if (touch.phase == TouchPhase.Moved)
            {
                mouseTouchMove = true;
            }
        }

        // Release clears the UI lock before this frame's input is handled.
        if (Input.GetMouseButtonUp(0) || mouseTouchUp)
        {
            lastClickOverUI = false;
        }
        
        // A press over anything with a RectTransform, or over the Earth-tagged object, locks out
        // camera input until release.
        if (Input.GetMouseButtonDown(0) || mouseTouchDown)
        {
        	GameObject overGo;
        	if (mouseTouchDown)
        	{
        		overGo = CurrentInput.GameObjectUnderPointer(fingerTouch);
        	}
        	else
        	{
        		overGo = CurrentInput.GameObjectUnderPointer();
        	}
           
            if (overGo)
            {
            	
                RectTransform rt = overGo.gameObject.GetComponent<RectTransform>();
                if (rt)
                {
                    lastClickOverUI = true;
                }

                if (overGo.gameObject.tag == "Earth")
                {
                    lastClickOverUI = true;
                }
            }
        }
        else
        {
            // While the button is held nothing is checked, so a drag that started on the scene
            // keeps panning even over UI.
            if (Input.GetMouseButton(0) || mouseTouchMove)
            {
               
            }
            else
            {
            	// With no button held, hovering over UI returns early, which also pauses toss
            	// drift and wheel zoom or scroll while the pointer is on UI.
            	GameObject overGo;
            	if (mouseTouchMove)
            	{
            		overGo = CurrentInput.GameObjectUnderPointer(fingerTouch);
            	}
            	else
            	{
            		overGo = CurrentInput.GameObjectUnderPointer();
            	}
                if (overGo)
                {
                	
                    RectTransform rt = overGo.gameObject.GetComponent<RectTransform>();
                    if (rt)
                    {
                        return;
                    }
                }
            }
        }

        if (lastClickOverUI)
        {
            return;
        }

        // The WebGL player uses the mouse path even where touch is supported.
        if (Input.touchSupported && Application.platform != RuntimePlatform.WebGLPlayer)
        {
            HandleTouch();
        }
        else
        {
            HandleMouse();
        }
    }

    /// <summary>
    /// Moves in x and y at KeySpeed units per second; for example, full right input at 60 fps moves
    /// 30 / 60 = 0.5 units per frame.
    /// </summary>
    void HandleKeyBoard()
    {
        float yInput = Input.GetAxis("Vertical");
        float xInput = Input.GetAxis("Horizontal");

        var pos = new Vector3(xInput * Time.deltaTime * KeySpeed, yInput * Time.deltaTime * KeySpeed, 0f);
        this.transform.position += pos;
    }

    /// <summary>
    /// One finger pans only in TREE, ASCENSION and SOLAR, and two fingers do nothing. Any other
    /// count, including zero after a lift, lets toss drift the camera. toss is damped on every call
    /// whatever the count.
    /// </summary>
    void HandleTouch()
    {
        switch (Input.touchCount)
        {

            case 1: // Panning
                if (cameraView != CameraView.TREE && cameraView != CameraView.ASCENSION && cameraView != CameraView.SOLAR)
                {
                    break;
                }
                wasZoomingLastFrame = false;

                // If the touch began, capture its position and its finger ID.
                // Otherwise, if the finger ID of the touch doesn't match, skip it.
                Touch touch = Input.GetTouch(0);
                if (touch.phase == TouchPhase.Began)
                {
                    lastPanPosition = touch.position;
                    panFingerId = touch.fingerId;
                }
                else if (touch.fingerId == panFingerId && touch.phase == TouchPhase.Moved)
                {
                    // moved
                    PanCamera(touch.position);

                }
                else if (touch.fingerId == panFingerId && touch.phase == TouchPhase.Ended)
                {
                    // A release with toss under 0.1 units stops the drift at once; a faster flick
                    // keeps it, and the drift is applied once the finger is lifted.
                    if (toss.magnitude < .1f)
                    {
                        toss = Vector3.zero;
                        velocity = Vector3.zero;
                    }
                }

                break;

            case 2: // Zooming
                break;

            default:
                wasZoomingLastFrame = false;
                this.transform.position += toss;
                break;
        }
        toss = Vector3.SmoothDamp(toss, Vector3.zero, ref velocity, smoothTime);
    }


    /// <summary>
    /// Left-button drag pans in TREE, ASCENSION and SOLAR, and after release toss slides the camera
    /// while it decays. The wheel zooms the FOV in EARTH or when panMode is set, and moves the
    /// camera in TREE and BRAIN.
    /// </summary>
    void HandleMouse()
    {
        // On mouse down, capture it's position.
        // Otherwise, if the mouse is still down, pan the camera.
        if (Input.GetMouseButtonDown(0))
        {
            lastPanPosition = Input.mousePosition;
            // A new press cancels any leftover drift.
            toss = Vector3.zero;
        }
        else if (Input.GetMouseButton(0))
        {
            if (cameraView == CameraView.TREE || cameraView == CameraView.ASCENSION || cameraView == CameraView.SOLAR)
            {
                PanCamera(Input.mousePosition);
            }
     
        }
        else if (Input.GetMouseButtonUp(0))
        {
            if (toss.magnitude < .1f)
            {
                toss = Vector3.zero;
                velocity = Vector3.zero;
            }
        }
        else
        {
            // Frames with no button activity apply the remaining drift.
            this.transform.position += toss;
        }

        toss = Vector3.SmoothDamp(toss, Vector3.zero, ref velocity, smoothTime);

        // Both wheel axes must be defined in the Input Manager, since Input.GetAxis throws for an
        // unknown axis name.
        var offset = Input.GetAxis("Mouse ScrollWheel");
        var offsetX = Input.GetAxis("Mouse ScrollWheel X");
        

        // panMode takes precedence over the view, so zoom replaces tree scrolling while it is set.
        if (panMode)
        {
            ZoomCamera(offset, ZoomSpeedMouse);
        }
        else if (cameraView == CameraView.EARTH)
        {
            ZoomCamera(offset, ZoomSpeedMouse);
        }
        else if (cameraView == CameraView.TREE || cameraView == CameraView.BRAIN)
        {
            ScrollCamera(new Vector2(offsetX * 1f, offset * 1f), ScrollSpeedMouse);
        }
    }


    void PanCamera(Vector3 newPanPosition)
    {

        // Pan speed scales with the main camera's FOV: 15 degrees gives factor 1, 35 gives 2 and 9
        // gives 0.7, so wider views move further per drag.
        float slow = (1 + ((Camera.main.fieldOfView - 15) / 20));
        // Determine how much to move the camera

        Vector3 offset = cam.ScreenToViewportPoint(lastPanPosition - newPanPosition);
        // The pixel delta becomes a viewport fraction taken as last minus new, so the camera moves
        // against the drag and the scene follows the pointer; a full-width drag at factor 1 moves
        // 30 units.
        Vector3 move = new Vector3(offset.x * PanSpeed * slow, offset.y * PanSpeed * slow, 0);

        // One fifteenth of each step is banked as toss for the fling after release.
        toss += move / 15;

        transform.Translate(move, Space.World);
        {
            Vector3 pos = transform.position;

            pos.x = Mathf.Clamp(transform.position.x, BoundsX[0], BoundsX[1]);
            pos.y = Mathf.Clamp(transform.position.y, BoundsZ[0], BoundsZ[1]);

            transform.position = pos;
        }
        // Cache the position
        lastPanPosition = newPanPosition;
    }

    /// <summary>
    /// A positive wheel offset narrows the FOV; for example, FOV 12.5, offset 0.1 and speed 15 give
    /// 12.5 - 1.5 = 11, clamped to 4..25.
    /// </summary>
    void ZoomCamera(float offset, float speed)
    {
        if (offset == 0)
        {
            return;
        }

        cam.fieldOfView = Mathf.Clamp(cam.fieldOfView - (offset * speed), ZoomBounds[0], ZoomBounds[1]);
    }

    /// <summary>
    /// Moves the camera directly by wheel delta times speed, then clamps to the bounds; a vertical
    /// wheel value of 0.1 at speed 25 raises y by 2.5.
    /// </summary>
    void ScrollCamera(Vector2 offset, float speed)
    {
        if (offset.x == 0 && offset.y == 0)
        {
            return;
        }

        var move = new Vector3(offset.x * speed, offset.y * speed, 0);

        this.transform.position += move;

        {
            Vector3 pos = transform.position;

            pos.x = Mathf.Clamp(transform.position.x, BoundsX[0], BoundsX[1]);
            pos.y = Mathf.Clamp(transform.position.y, BoundsZ[0], BoundsZ[1]);
            transform.position = pos;
        }
    }
    /// <summary>
    /// ViewChange receives info, so SetStoreState centres on that item's tile; saving afterwards
    /// makes later returns come back to this tile.
    /// </summary>
    public void CenterOnTile(ItemInfo info)
    {
        lastInfo = info;
        this.ViewChange(CameraView.TREE, info);
        saveTreePosition();
        GameController.instance.SetActiveTreeButton();
    }

    /// <summary>
    /// Keeps the camera's current z and shifts the target by camOffset so the point stays visible
    /// beside an open store.
    /// </summary>
    public void CenterCamera(Vector3 pos)
    {
        transform.position = new Vector3(pos.x + camOffset.x, pos.y + camOffset.y, this.transform.position.z);
    }
    

    /// <summary>
    /// Storing the position without camOffset lets a store toggle apply a different offset without
    /// the position creeping.
    /// </summary>
    void saveTreePosition()
    {
        savedTreePos = transform.position - camOffset;
    }

    void saveUniversePosition()
    {
        fieldOfViewUniverseSaved = cam.fieldOfView;
    }

    /// <summary>
    /// Recomputes camOffset from the store state, resets rotation, then moves the camera onto the
    /// object tagged for the current view, keeping the camera's z. Each tagged lookup needs an
    /// active object with that tag in the scene. Tree-like views reach the default branch, which
    /// centres on infoToCenterOn's tile or returns to savedTreePos.
    /// </summary>
    public void SetStoreState(ItemInfo infoToCenterOn = null)
    {
        // Rotation is reset first; only the ocean, man and land gardens tilt it afterwards, by 10,
        // 15 and 18 degrees.
        transform.eulerAngles = new Vector3(0, 0, 0);
        if (GameController.STORE_ACTIVE)
        {
			if (cameraView == CameraView.EARTH)
			{
				camOffset = new Vector3(-7f, 0f, 0f);
			}
			else
			{
				camOffset = new Vector3(-11f, 0f, 0f);
			}
        }
        else
        {
            camOffset = new Vector3(0, 0, 0);
        }
        GameObject go;
        Vector3 tileGoPos;
        LightData ld = null;
        switch (cameraView)
        {
            case CameraView.EARTH:
            case CameraView.SOLAR:
                go = GameObject.FindGameObjectWithTag("Earth");
                tileGoPos = go.transform.position;
                // With the store open the Earth view zooms to 9 degrees; otherwise the remembered
                // Earth FOV is restored.
                if (GameController.STORE_ACTIVE)
                {
                    cam.fieldOfView = FIELD_OF_VIEW_EARTH_ZOOM_STORE_OPEN;
                }
                else
                {
                    cam.fieldOfView = fieldOfViewUniverseSaved;
                }
                
                transform.position = new Vector3(tileGoPos.x + camOffset.x, tileGoPos.y + camOffset.y, this.transform.position.z);
                break;
            case CameraView.ASCENSION:
                go = GameObject.FindGameObjectWithTag("Ascension");
                tileGoPos = go.transform.position;
                transform.position = new Vector3(tileGoPos.x + camOffset.x, tileGoPos.y + camOffset.y, this.transform.position.z);
                break;
            case CameraView.INTRO:
                go = GameObject.FindGameObjectWithTag("Intro");
                tileGoPos = go.transform.position;
                transform.position = new Vector3(tileGoPos.x + camOffset.x, tileGoPos.y + camOffset.y, this.transform.position.z);
                break;
            case CameraView.GARDEN_MICRO:
            case CameraView.GARDEN_OCEAN:
            case CameraView.GARDEN_LAND:
            case CameraView.GARDEN_MAN:
            case CameraView.GARDEN_SINGULARITY:
            case CameraView.GARDEN_MIDDLE:
            case CameraView.GARDEN_ATOMIC:
                switch (cameraView)
                {
                    case CameraView.GARDEN_MICRO:
                        go = GameObject.FindGameObjectWithTag("Garden");
                        tileGoPos = go.transform.position;
                        ld = go.GetComponentInChildren<LightData>();
                        break;
                    case CameraView.GARDEN_OCEAN:
                        go = GameObject.FindGameObjectWithTag("GardenOcean");
                        tileGoPos = go.transform.position;
                        ld = go.GetComponentInChildren<LightData>();
                        transform.eulerAngles = new Vector3(10f,0,0);
                        break;
                    case CameraView.GARDEN_MAN:
                        go = GameObject.FindGameObjectWithTag("GardenMan");
                        tileGoPos = go.transform.position;
                        ld = go.GetComponentInChildren<LightData>();
                        transform.eulerAngles = new Vector3(15f, 0, 0);
                        break;
                    case CameraView.GARDEN_MIDDLE:
                        go = GameObject.FindGameObjectWithTag("GardenMiddle");
                        tileGoPos = go.transform.position;
                        ld = go.GetComponentInChildren<LightData>();
                        break;
                    case CameraView.GARDEN_ATOMIC:
                        go = GameObject.FindGameObjectWithTag("GardenAtom");
                        tileGoPos = go.transform.position;
                        ld = go.GetComponentInChildren<LightData>();
                        break;
                    case CameraView.GARDEN_LAND:
                        go = GameObject.FindGameObjectWithTag("GardenLand");
                        tileGoPos = go.transform.position;
                        ld = go.GetComponentInChildren<LightData>();
                        transform.eulerAngles = new Vector3(18f, 0, 0);
                        break;
                    case CameraView.GARDEN_SINGULARITY:
                        go = GameObject.FindGameObjectWithTag("GardenSingularity");
                        tileGoPos = go.transform.position;
                        break;
                    default:
                        go = GameObject.FindGameObjectWithTag("Garden");
                        tileGoPos = go.transform.position;
                        break;
                }
               
                SetupLighting(ld);
                if (GameController.STORE_ACTIVE)
                {
                    cam.fieldOfView = FIELD_OF_VIEW_GARDEN;
                }
                else
                {
                    cam.fieldOfView = FIELD_OF_VIEW_GARDEN;
                }
                
                transform.position = new Vector3(tileGoPos.x + camOffset.x, tileGoPos.y + camOffset.y, this.transform.position.z);
                break;
            default:
                if(infoToCenterOn != null)
                {
                    CenterCamera(infoToCenterOn.lifeTile.gameObject.transform.position);
                }
                else
                {
                    transform.position = new Vector3(savedTreePos.x + camOffset.x, savedTreePos.y + camOffset.y, this.transform.position.z);
                }
                break;
        }
        // ld stays null outside the gardens and in GARDEN_SINGULARITY, which turns the sun back on
        // and fog off.
        SetupLighting(ld);
    }

    /// <summary>
    /// A LightData replaces the sun with that garden's fog settings; without one the sun is enabled
    /// and fog is disabled.
    /// </summary>
    private void SetupLighting(LightData ld = null)
    {
        if (ld)
        {
            lightSun.gameObject.SetActive(false);
            RenderSettings.fog = ld.fog;
            RenderSettings.fogDensity = ld.fogDesity;
            RenderSettings.fogColor = ld.fogColor;
        }
        else
        {
            lightSun.gameObject.SetActive(true);
            RenderSettings.fog = false;
        }
    }


    public void CenterOnEarthView()
    {
        ViewChange(CameraView.EARTH);
    }

    /// <summary>
    /// Cancels return tweens first so they cannot pull the camera away from the new view.
    /// </summary>
    public void CenterOnView(CameraView setView)
    {
        CanelTweens();
        ViewChange(setView);
    }

    void CanelTweens()
    {
        LeanTween.cancel(tweenIdMove);
        LeanTween.cancel(tweenIdRot);
    }

    /// <summary>
    /// Replaces any open new-life panel, unhooking its callback first so the old panel cannot fire
    /// ExitNewLife. Then loads a fresh UINewLife under MainCanvas and places the camera 7 units
    /// behind and 1 above the creature, facing it. Following runs in Update until the panel's
    /// OnComplete calls ExitNewLife.
    /// </summary>
    public void AnimateToShowLife(GameObject go, GameObject goZoo, ItemInfo item, CameraView destView)
    {
        if(nlc)
        {
            nlc.OnComplete -= ExitNewLife;
            Destroy(nlc.gameObject);
            
        }

        CanelTweens();
        currentZoo = goZoo;
        GoFollowing = go;

        GameObject newLifeGo = Instantiate(Resources.Load("ui/UINewLife")) as GameObject;
        newLifeGo.transform.SetParent(GameObject.Find("MainCanvas").transform, false);
        nlc = newLifeGo.GetComponent<UINewLifeController>();
        nlc.Setup(item);
        nlc.OnComplete += ExitNewLife;

        gameObject.transform.position = go.transform.position + (Vector3.back * 7) + (Vector3.up * 1);
        gameObject.transform.LookAt(go.transform);
        GameController.instance.SetActiveZooButton();
        isFollowing = true;
    }


    /// <summary>
    /// Eases toward a point 9 behind and 3 above the target, covering 1.5 × deltaTime of the
    /// remaining distance per frame (2.5% at 60 fps), while slowly turning toward it. GoFollowing
    /// must still exist while following.
    /// </summary>
    void FollowLife()
    {
        if (isFollowing == false)
            return;

        Vector3 targetPos = GoFollowing.transform.position + (Vector3.back * 9) + (Vector3.up * 3);
        gameObject.transform.position = Vector3.Lerp(gameObject.transform.position, targetPos, (Time.deltaTime * 1.5f));
       
        gameObject.transform.localRotation = Quaternion.Slerp(gameObject.transform.localRotation, Quaternion.LookRotation(GoFollowing.transform.position - gameObject.transform.localPosition), Time.deltaTime * 1f);
    }



    /// <summary>
    /// Stops following, drops the panel reference, then tweens the camera to the zoo's x and y at z
    /// -10 over 3 seconds while rotation returns to zero over 4; the ids are kept so the tweens can
    /// be cancelled.
    /// </summary>
    void ExitNewLife()
    {
        isFollowing = false;
        if (nlc)
        {
            nlc.OnComplete -= ExitNewLife;
            nlc = null;
        }

        var toPos = currentZoo.transform.position; toPos = new Vector3(toPos.x, toPos.y, -10);

        tweenIdMove = LeanTween.move(gameObject, toPos, 3f).id;
        tweenIdRot = LeanTween.rotateLocal(gameObject, Vector3.zero, 4f).id;

        if (currentZoo)
        {
            currentZoo = null;
        }
        
    }

    /// <summary>
    /// After ViewChange positions the camera, the saved tree FOV and position are applied again
    /// with the current camOffset.
    /// </summary>
    public void CenterOnTreeReturnPos()
    {
        CanelTweens();
        ViewChange(CameraView.TREE);
        cam.fieldOfView = fieldOfViewTreeSaved;
        transform.position = new Vector3(savedTreePos.x + camOffset.x, savedTreePos.y +camOffset.y, this.transform.position.z);
    }

    /// <summary>
    /// Switches to Earth, then takes as the tree return point the first unlocked, unpurchased
    /// UPGRADE or RESEARCH item with a tile, in the items' enumeration order; otherwise the named
    /// fallback, which must exist with a tile.
    /// </summary>
    void PlaceCamOnStart()
    {
        ViewChange(CameraView.EARTH);

        foreach (var info in ItemInfo.items)
        {
            if (info.Value.category == CategoryType.UPGRADE || info.Value.category == CategoryType.RESEARCH)
            {
                if (!info.Value.locked && !info.Value.purchased)
                {
                    if (info.Value.lifeTile)
                    {
                        savedTreePos = info.Value.lifeTile.gameObject.transform.position;
                        lastInfo = info.Value.lifeTile.itemInfo;
                        return;
                    }
                }
            }
        }

        ItemInfo fallbackInfo = ItemInfo.findItem("tech_singularity");
        savedTreePos = fallbackInfo.lifeTile.gameObject.transform.position;
        lastInfo = fallbackInfo.lifeTile.itemInfo;
    }

    /// <summary>
    /// Same search over the tech categories, ending in TREE view; the fallback applies only if it
    /// is found with a tile, otherwise the previous savedTreePos is kept.
    /// </summary>
    public void PlaceCamOnNextTech()
    {
        foreach (var info in ItemInfo.items)
        {
            if (info.Value.category == CategoryType.UPGRADE_TECH || info.Value.category == CategoryType.RESEARCH_TECH)
            {
                if (!info.Value.locked && !info.Value.purchased)
                {
                    if (info.Value.lifeTile)
                    {
                        savedTreePos = info.Value.lifeTile.gameObject.transform.position;
                        lastInfo = info.Value.lifeTile.itemInfo;

                        ViewChange(CameraView.TREE);
                        return;
                    }
                }
            }
        }

        ItemInfo fallbackInfo = ItemInfo.findItem("tech_abstract_thinking");

        if (fallbackInfo != null)
        {
            if (fallbackInfo.lifeTile)
            {
                savedTreePos = fallbackInfo.lifeTile.gameObject.transform.position;
                lastInfo = fallbackInfo.lifeTile.itemInfo;
            }
        }
        ViewChange(CameraView.TREE);
    }

    /// <summary>
    /// Steps through open items in all four tree categories, one per call, and returns null when
    /// none is open. Example: with three open items, three calls return them in enumeration order,
    /// and the fourth call rebuilds the list and starts over.
    /// </summary>
    public ItemInfo GotoNextTreeTech()
    {
        if (openItem.Count == 0)
        {
            foreach (var info in ItemInfo.items)
            {
                if (info.Value.category == CategoryType.UPGRADE || info.Value.category == CategoryType.RESEARCH || info.Value.category == CategoryType.UPGRADE_TECH || info.Value.category == CategoryType.RESEARCH_TECH)
                {
                    if (!info.Value.locked && !info.Value.purchased)
                    {
                        if (info.Value.lifeTile)
                        {
                            openItem.Add(info.Value);
                        }
                    }
                }
            }
        }

        ItemInfo nextInfo = openItem.Count > 0 ? openItem[0] : null;

        if (nextInfo != null)
        {
            CenterOnTile(nextInfo);
            openItem.RemoveRange(0, 1);
            return nextInfo;
        }

        return null;

        
    }

    /// <summary>
    /// If a tree item was already chosen, it only returns to the saved tree position. Otherwise it
    /// centres on the first open item in any tree category, or on the named fallback, which must
    /// exist with a tile.
    /// </summary>
    public void PlaceCamOnNextEvo()
    {
        if (lastInfo == null)
        {
            foreach (var info in ItemInfo.items)
            {
                if (info.Value.category == CategoryType.UPGRADE || info.Value.category == CategoryType.RESEARCH || info.Value.category == CategoryType.UPGRADE_TECH || info.Value.category == CategoryType.RESEARCH_TECH)
                {
                    if (!info.Value.locked && !info.Value.purchased)
                    {
                        if (info.Value.lifeTile)
                        {
                            
                            savedTreePos = info.Value.lifeTile.gameObject.transform.position;
                            lastInfo = info.Value.lifeTile.itemInfo;
                            ViewChange(CameraView.TREE, lastInfo);
                            return;
                        }
                    }
                }
            }
            ItemInfo fallbackInfo = ItemInfo.findItem("item_humen");
            savedTreePos = fallbackInfo.lifeTile.gameObject.transform.position;
            lastInfo = fallbackInfo.lifeTile.itemInfo;

            CenterOnTreeReturnPos();
        }
        else
        {
            CenterOnTreeReturnPos();
        }
    }

    /// <summary>
    /// Per-OS wheel tuning, stored in the static fields that HandleMouse reads.
    /// </summary>
    void SetScrollSpeed()
    {
        switch (Constants.CheckOperatingSystem())
        {
            case OPERATING_SYSTEM.WINDOWS: ScrollSpeedMouse = 25f; ZoomSpeedMouse = 15.000001f; break;
            case OPERATING_SYSTEM.MAC: ScrollSpeedMouse = 6f; ZoomSpeedMouse = 0.6f; break;
            default: ScrollSpeedMouse = 4f; ZoomSpeedMouse = 0.6f; break;
        }
    }

    /// <summary>
    /// lastInfo is static and would otherwise outlive this camera.
    /// </summary>
    private void OnDestroy()
    {
        lastInfo = null;
    }
}
