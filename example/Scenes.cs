/*
 * Builds the game's scenes in code. Register makes the shared prefabs once and names each scene
 * after a builder method. The menu builder, and one level builder shared by every level, then
 * create objects through Obj, add components and set their fields either directly or by name
 * through Wire. The prefabs live in static fields, so every build of a scene points at the same
 * aircraft, coin burst and fuel objects. Level runs Awake partway through, because the spawned
 * aircraft it wires last exists only after that.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets._2D;

/// <summary>
/// Builds the menu and level scenes from the game's components, as the scene files did: the
/// objects carry the names and tags that the scripts look up, and their public fields are wired.
/// Placeholders stand for the art.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Index i holds slot i + 1 (PlayerPref1 to PlayerPref9). A non-null array also marks that
    /// Register has run.
    /// </summary>
    static GameObject[] aircraft;
    static GameObject coinBurst, fuelInLevel;

    /// <summary>
    /// Makes the prefabs and registers the menu (build index 0) and one level layout under every
    /// level name.
    /// </summary>
    public static void Register()
    {
        // A second call returns at once, so the prefabs are not made twice and every scene keeps
        // pointing at the first ones.
        if (aircraft != null)
            return;
        aircraft = new GameObject[9];
        // Fuel capacity by slot: slot 1 gets 100 and slot 9 gets 200. This and the flag below are
        // all that differ between the nine prefabs.
        int[] fuel = { 100, 110, 110, 130, 130, 100, 120, 150, 200 };
        for (int i = 0; i < 9; i++)
            aircraft[i] = Aircraft("PlayerPref" + (i + 1), fuel[i], i == 6);
        coinBurst = GameObject.Prefab("CoinBurst");
        coinBurst.AddComponent<ParticleSystem>();
        // The burst's ParticleCoins holds its own object through ThisGO.
        coinBurst.AddComponent<ParticleCoins>().ThisGO = coinBurst;
        fuelInLevel = GameObject.Prefab("FuelInLevel");
        fuelInLevel.tag = "FuelInLevel";
        SceneManager.Register("Menu", Menu);
        // FunSkyDive and Lev1 to Lev19 all use the one Level builder, so every level gets the same
        // layout.
        SceneManager.Register("FunSkyDive", Level);
        for (int i = 1; i <= 19; i++)
            SceneManager.Register("Lev" + i, Level);
    }

    /// <summary>
    /// An aircraft prefab, kinematic until launch. Slot 7 also carries the other flight model,
    /// FSopr with ControlRotate.
    /// </summary>
    static GameObject Aircraft(string name, int fuelMax, bool otherModel)
    {
        var plane = GameObject.Prefab(name);
        plane.tag = "Player";
        var body = plane.AddComponent<Rigidbody2D>();
        body.isKinematic = true;
        plane.AddComponent<Collider2D>();
        // SimpleFly, SimpleControl and FireFromAss all share this object and body, and their
        // tuning numbers are the same for every slot.
        var fly = plane.AddComponent<SimpleFly>();
        fly.AirPl = plane;
        fly.AirPlRb = body;
        fly.Frot = 30;
        fly.SpeedlimBack = 5;
        var control = plane.AddComponent<SimpleControl>();
        control.AirPl = plane;
        control.AirPlRb = body;
        control.FRotate = 200;
        control.VlimRot = 20;
        control.F1Rot = 0;
        control.F2Rot = 10;
        control.F3Rot = 10;
        control.F4Rot = 30;
        control.KfRot = 1;
        var thruster = plane.AddComponent<FireFromAss>();
        thruster.Ass = body;
        thruster.F = 30;
        thruster.FuelMax = fuelMax;
        // Two separate AudioSources, so the two sounds count their plays apart.
        thruster.FuelSound = plane.AddComponent<AudioSource>();
        thruster.FuelPress = plane.AddComponent<AudioSource>();
        // At the end of Level, MoneyScore is fetched from the spawned aircraft and handed to the
        // chest.
        plane.AddComponent<MoneyScore>();
        plane.AddComponent<Damage>();
        plane.AddComponent<CamColZoom>();
        if (otherModel)
        {
            var drag = plane.AddComponent<FSopr>();
            drag.AirPl = plane;
            drag.AirPlRb = body;
            drag.Kf1 = 100;
            drag.Kf2 = 0.1f;
            drag.Damp1 = 0.3f;
            var rotate = plane.AddComponent<ControlRotate>();
            rotate.AirPlane = plane;
            rotate.Airpl = body;
        }
        return plane;
    }

    static void Menu()
    {
        Obj("Save", "Save").AddComponent<SaveExample>();
        LoadOverlay();
        // LoadPanel adds the Animator and AudioSource first, so the GetComponent calls below find
        // them.
        var panel = LoadPanel();
        var menuLoad = Obj("MenuLoader").AddComponent<MenuLoad>();
        menuLoad.LoadPan = panel;
        menuLoad.LoadAnim = panel.GetComponent<Animator>();
        menuLoad.Slide = panel.GetComponent<AudioSource>();

        var boxes = Obj("BoxesText").AddComponent<Text>();
        // BoxesInMenu writes into the Text on its own object.
        boxes.gameObject.AddComponent<BoxesInMenu>().Box = boxes;
        var buyLevel = Obj("BuyLevelButton");
        var grid = Obj("LevelGrid");
        var press = grid.AddComponent<PressButLev>();
        // The Button is added here and fetched again below, so InteractableButtonLevel and
        // BuyLevels hold the same one.
        grid.AddComponent<InteractableButtonLevel>().BuyBut = buyLevel.AddComponent<Button>();
        var buyLevels = buyLevel.AddComponent<BuyLevels>();
        buyLevels.Money = boxes;
        buyLevels.BuyBut = buyLevel.GetComponent<Button>();
        buyLevels.NotEnougtMoney = Obj("NotEnoughBoxes", active: false);
        buyLevels.BuySound = buyLevel.AddComponent<AudioSource>();
        buyLevels.prbl = press;
        // Sixteen grid entries get Galka, Outliner and FinLev from 1. Price fields start at 2, so
        // entry 1 gets no price object. Each price object is shared by PressButLev and BuyLevels.
        for (int i = 1; i <= 16; i++)
        {
            Wire(press, "Galka" + i, Obj("LevGalka" + i));
            Wire(press, "Outliner" + i, Obj("LevOutliner" + i));
            Wire(press, "FinLev" + i, Obj("FinLev" + i));
            if (i > 1)
            {
                var price = Obj("LevPrice" + i);
                Wire(press, "Price" + i, price);
                Wire(buyLevels, "Price" + i, price);
            }
        }
        var start = Obj("StartButton");
        start.AddComponent<LoadLevToggle>();
        start.AddComponent<LoadBoolBool>();

        var shop = Obj("Shop");
        var airButtons = shop.AddComponent<PressAirplButton>();
        var buyAirpl = Obj("BuyAirplButton");
        var states = shop.AddComponent<InteractableButtonBuyEquipFlyTh>();
        states.BuyButAirpl = buyAirpl.AddComponent<Button>();
        states.EqupButAirpl = Obj("EquipAirplButton").AddComponent<Button>();
        // Each field name is the first part of its object's name; for example, field Price gets
        // PriceLabel's Text.
        foreach (var label in new[] { "Price", "Control", "AirDinamic", "FrotV", "Fuel" })
            Wire(airButtons, label, Obj(label + "Label").AddComponent<Text>());
        // Galka, Otliner and Price are wired for entries 1 to 8, while the loop below wires all
        // nine prefabs.
        for (int i = 1; i <= 8; i++)
        {
            Wire(airButtons, "Galka" + i, Obj("AirGalka" + i));
            Wire(airButtons, "Otliner" + i, Obj("AirOtliner" + i));
            Wire(airButtons, "Price" + i, Obj("AirPrice" + i));
        }
        var buy = buyAirpl.AddComponent<FlyThBuyBut>();
        buy.Money = Obj("CoinsText").AddComponent<Text>();
        // This is the same Button as the state script's BuyButAirpl, so buying and button states
        // act on one object.
        buy.BuyBut = states.BuyButAirpl;
        buy.NotEnougtMoney = Obj("NotEnoughCoins", active: false);
        buy.SelectAIRPL = shop;
        buy.BuySound = buyAirpl.AddComponent<AudioSource>();
        // Both scripts receive the shared prefabs, so Menu depends on Register having filled
        // aircraft.
        for (int i = 1; i <= 9; i++)
        {
            Wire(airButtons, "PlayerPref" + i, aircraft[i - 1]);
            Wire(buy, "PlayerPref" + i, aircraft[i - 1]);
        }

        Obj("RichButton").AddComponent<IamRICH>();
        var camSlider = CamSlider("CamSlider");
        camSlider.gameObject.AddComponent<DistCAMERA>().CamSlider = camSlider;
        Obj("Ads").AddComponent<ShowAdOnStart>();
        Obj("BuyHeart").AddComponent<BuyHeartAnimScript>().Anim = Obj("HeartAnim");
    }

    static void Level()
    {
        LoadOverlay();
        var panel = LoadPanel();
        var fromMenu = Obj("LevelLoader").AddComponent<FromMenuLoad>();
        fromMenu.LoadPan = panel;
        fromMenu.LoadAnim = panel.GetComponent<Animator>();
        fromMenu.Slide = panel.GetComponent<AudioSource>();
        var menuButton = Obj("MenuButton");
        menuButton.AddComponent<LoadBoolBool>();
        // FromMenuLoad and FromLevLoad drive the one panel with the same Animator and AudioSource.
        var toMenu = menuButton.AddComponent<FromLevLoad>();
        toMenu.LoadPan = panel;
        toMenu.LoadAnim = fromMenu.LoadAnim;
        toMenu.Slide = fromMenu.Slide;

        // These objects carry their name as a tag too, so tag searches find them.
        var score = Obj("ScoreText", "ScoreText");
        score.AddComponent<Text>();
        score.AddComponent<CoinsTexter>();
        Obj("FuelText", "FuelText").AddComponent<Text>();
        Obj("FuelSlider", "FuelSlider").AddComponent<Slider>();
        Obj("FireAnim", "FireAnim").AddComponent<Animator>();
        var gauge = Obj("FuelGauge");
        gauge.AddComponent<Animator>();
        gauge.AddComponent<FuelAnim>();

        // The start point is at (0, 50) and the spawn point at (10, 100); each script holds its
        // own object.
        var startPoint = Obj("StartPoint", position: new Vector3(0, 50));
        startPoint.AddComponent<PlayerSpawnInst>().StartPoint = startPoint;
        var spawnPoint = Obj("SpawnPoint", position: new Vector3(10, 100));
        spawnPoint.AddComponent<StartSpawnPoint>().StartSpawn = spawnPoint;
        var launch = Obj("LaunchButton");
        launch.AddComponent<IsKinimaticScript>().Buttton = launch;

        // Tagged MainCamera, the tag that Camera.main searches for. MyCamera below is untagged, so
        // Camera.main never gives it.
        var main = Obj("MainCamera", "MainCamera", new Vector3(0, 0, -10));
        var newCamera = main.AddComponent<NewCamera>();
        newCamera.Cam = main.AddComponent<Camera>();
        // The chained assignment makes both dampings 0.5.
        newCamera.Damping4 = newCamera.Damping5 = 0.5f;
        var levelSlider = CamSlider("CamSliderInLevel");
        var inLevel = levelSlider.gameObject.AddComponent<CamDistInLev>();
        // CamDistInLev links the level's slider to this tagged camera object, not to MyCamera.
        inLevel.CamSlider = levelSlider;
        inLevel.Cam = main;
        var other = Obj("MyCamera", position: new Vector3(0, 0, -10));
        var myCam = other.AddComponent<MyCam>();
        myCam.Cam = other.AddComponent<Camera>();
        myCam.Damping4 = 0.5f;
        var follow = Obj("SimpleCamera").AddComponent<SimpleCamera>();
        follow.Cam = follow.gameObject;
        // CamDist sits 5 units right of the origin. SimpleCamera's targets are filled in only
        // after Awake, at the end.
        follow.DistCam = Obj("CamDist", position: new Vector3(5, 0)).transform;
        Obj("CameraZoomCllider", "CameraZoomCllider").AddComponent<Collider2D>();

        // Coin and Fuel are tagged like their names, while the other triggers stay Untagged and
        // are found by name.
        Trigger("Coin", "Coin");
        Trigger("Fuel", "Fuel");
        // The spawner gets the FuelInLevel prefab from Register, which every level build shares.
        Obj("FuelSpawner").AddComponent<FuelInst>().FuelInLevelPref = fuelInLevel;
        var chest = Trigger("Chest").AddComponent<ChestScript>();
        chest.PartCoins = coinBurst;
        chest.Chest = chest.gameObject;
        chest.ChestSound = chest.gameObject.AddComponent<AudioSource>();
        var checkpoint = Trigger("Checkpoint");
        // The checkpoint's particle system sits on the trigger itself.
        checkpoint.AddComponent<ChekPart>().ChekPar = checkpoint.AddComponent<ParticleSystem>();
        var finish = Trigger("Finish");
        // The finish panel starts inactive. Finish and FinLevFlag share the one Finish trigger.
        finish.AddComponent<Finish>().FinishPanel = Obj("FinishPanel", active: false);
        finish.AddComponent<FinLevFlag>();
        Trigger("TutFinish").AddComponent<FinishTut>().FinishPanel = Obj("TutFinishPanel", active: false);
        Trigger("TutTrigger").AddComponent<LevTutFunSky>();
        var tutorial = Obj("TutAnim");
        tutorial.AddComponent<AnimForTut>().anim = tutorial.AddComponent<Animator>();

        var pause = Obj("PauseButton");
        pause.AddComponent<MyPause>();
        pause.AddComponent<PauseAnim>().Anim = pause.AddComponent<Animator>();
        // The pause panel starts inactive. MyPause, PauseAnim and PausePanel share the PauseButton
        // object.
        pause.AddComponent<PausePanel>().Pausepanel = Obj("PausePanel", active: false);
        Obj("RestartButton").AddComponent<MyRestart>();

        // The aircraft exists only after PlayerSpawnInst's Awake: what points at it is wired then.
        Engine.Awake();
        // This needs an object tagged Player after Engine.Awake; if none was spawned, player is
        // null and the next line throws NullReferenceException.
        var player = GameObject.FindWithTag("Player");
        chest.coi = player.GetComponent<MoneyScore>();
        follow.trans = player.transform;
        // SimpleCamera follows the spawned aircraft's transform and body, not the prefab's.
        follow.obj = player.GetComponent<Rigidbody2D>();
    }

    /// <summary>
    /// The "LoadL" overlay of each scene, removed by its own LoadInScene.
    /// </summary>
    static void LoadOverlay()
    {
        // Named and tagged LoadL, so a tag search finds it in either scene.
        var overlay = Obj("LoadL", "LoadL");
        overlay.AddComponent<Animator>();
        overlay.AddComponent<LoadInScene>();
    }

    static GameObject LoadPanel()
    {
        var panel = Obj("LoadPanel");
        panel.AddComponent<Animator>();
        panel.AddComponent<AudioSource>();
        return panel;
    }

    static Slider CamSlider(string name)
    {
        var slider = Obj(name).AddComponent<Slider>();
        // Only the maximum is set.
        slider.maxValue = 100;
        return slider;
    }

    static GameObject Trigger(string name, string tag = "Untagged")
    {
        var trigger = Obj(name, tag);
        trigger.AddComponent<Collider2D>();
        return trigger;
    }

    static GameObject Obj(string name, string tag = "Untagged", Vector3 position = default(Vector3), bool active = true)
    {
        // Position and active state are set after construction. An object made inactive gets no
        // Awake, Start or Update from Engine until it is activated.
        var obj = new GameObject(name) { tag = tag };
        obj.transform.position = position;
        obj.SetActive(active);
        return obj;
    }

    /// <summary>
    /// Sets a numbered public field, as a scene file does.
    /// </summary>
    static void Wire(Component target, string field, object value)
    {
        // Looks up a public instance field by its exact name. A name the type lacks gives null and
        // throws NullReferenceException here, and a value of the wrong type makes SetValue throw
        // ArgumentException.
        target.GetType().GetField(field).SetValue(target, value);
    }
}
