/*
 * Each test starts the example host with Play.Start, which takes an optional setup delegate and
 * optional commands, then enters the level with Play.Enter or Play.Fly. It drives the level with
 * text commands passed to Play.Do, such as "click Object Method", "hold", "release", "axis",
 * "touch" and "wait seconds". Objects are looked up by name through Play.Obj, Play.Get and
 * Play.Active, or by tag. Much of the checked state is in static fields such as MainProp's,
 * StatLevButInfo.Levload, Time.timeScale and GameObject.scene, so the setup delegates set those
 * fields rather than scene objects.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The level scene's jobs, run through the example host, then the rules they rest on.
/// </summary>
public class LevelTests
{
    [Fact]
    public void EquippedAircraftSpawnsAtTheSpawnPoint()
    {
        // Setting the slot 2 flag and saved choice 2 should spawn a copy of PlayerPref2, and
        // GameObject.Copy appends "(Clone)" to a copy's name.
        Play.Start(() => { MainProp.MainAirPlBool2 = true; ButInfoAirPls.PrefSaveInfo = 2; });
        Play.Enter();
        var player = GameObject.FindWithTag("Player");
        Assert.Equal("PlayerPref2(Clone)", player.name);
        // Vector3 has no Equals of its own here, so the struct compares field by field and the
        // spawn position must match exactly.
        Assert.Equal(Play.Obj("SpawnPoint").transform.position, player.transform.position);
    }

    [Fact]
    public void LaunchHidesTheButtonAndStartsPhysics()
    {
        Play.Start();
        Play.Enter();
        Assert.True(Play.Get<Rigidbody2D>("Player").isKinematic);
        Play.Do("click LaunchButton IsKinimaticButton", "wait 0.1");
        Assert.False(Play.Active("LaunchButton"));
        Assert.False(Play.Get<Rigidbody2D>("Player").isKinematic);
        // A negative vertical speed 0.1 seconds after the click shows that gravity acts once the
        // body is no longer kinematic.
        Assert.True(Play.Get<Rigidbody2D>("Player").velocity.y < 0);
    }

    [Fact]
    public void AircraftFliesTurnsAndStops()
    {
        Play.Start();
        Play.Fly();
        var body = Play.Get<Rigidbody2D>("Player");
        var fly = Play.Get<SimpleFly>("Player");
        // The thruster runs for half a second, then the stick is pushed fully right for 0.3
        // seconds; in Unity's 2D convention, a negative angular velocity is a clockwise turn.
        Play.Do("hold Jump", "wait 0.5", "release Jump", "axis Horizontal 1", "wait 0.3");
        Assert.NotEqual(0f, fly.Fpod.magnitude);
        Assert.NotEqual(0f, fly.FSopr.magnitude);
        Assert.True(body.angularVelocity < 0);
        Assert.True(body.transform.position.x > Play.Obj("SpawnPoint").transform.position.x);

        Play.Do("axis Horizontal 0");
        // SendMessage calls ResetBackRotate on every component of the player that has it; the next
        // assertions expect the velocity to be zeroed and rotation frozen, with the freeze
        // released within 0.2 seconds.
        Play.Obj("Player").SendMessage("ResetBackRotate");
        Assert.Equal(Vector2.zero, body.velocity);
        Assert.True(body.freezeRotation);
        Play.Do("wait 0.2");
        Assert.False(body.freezeRotation);
    }

    /// <summary>
    /// Slot 7's lift stands across the smoothed motion: falling straight down, then moving at a
    /// slant.
    /// </summary>
    [Fact]
    public void OtherFlightModelLiftsAcrossTheMotion()
    {
        Play.Start(() => MainProp.MainAirPlBool7 = true, "click Shop SetPlayer7");
        Play.Fly();
        var model = Play.Get<FSopr>("Player");
        // The first case has no motion at all; the second moves at 45 degrees.
        foreach (var velocity in new[] { Vector2.zero, new Vector2(10, 10) })
        {
            Play.Get<Rigidbody2D>("Player").velocity = velocity;
            Play.Do("wait 0.3");
            Vector2 lift = model.PerpNew.normalized, motion = model.VLerp.normalized;
            // Without this check a zero PerpNew would pass: normalized keeps it at zero, and the
            // dot product below would then be 0.
            Assert.True(model.PerpNew.magnitude > 0);
            // A dot product near zero means the two directions are perpendicular, e.g. motion
            // (0.707, 0.707) and lift (-0.707, 0.707) give -0.5 + 0.5 = 0.
            Assert.InRange(lift.x * motion.x + lift.y * motion.y, -0.001f, 0.001f);
        }
    }

    [Fact]
    public void ThrusterBurnsFuelAndPickupsRefill()
    {
        Play.Start();
        Play.Fly();
        var thruster = Play.Get<FireFromAss>("Player");
        Play.Do("hold Jump", "wait 0.5");
        // The tank holds 100 (see the refill below), so half a second of thrust must burn between
        // 20 and 30 units.
        Assert.InRange(thruster.Fuel, 70, 80);
        Assert.True(Play.Get<Rigidbody2D>("Player").velocity.x > 5);
        Assert.True(Play.Get<Animator>("FireAnim").GetBool("FuelBool"));
        Play.Do("release Jump", "wait 0.05");
        // The label reads the fuel followed by "/100", e.g. 75 gives "75/100". The 0.05 second
        // wait gives the UI a chance to follow the released button.
        Assert.Equal(thruster.Fuel + "/100", Play.Get<Text>("FuelText").text);
        Assert.Equal(thruster.Fuel, Play.Get<Slider>("FuelSlider").value);

        Play.Do("touch Fuel");
        Assert.Equal(100, thruster.Fuel);
        Assert.Null(Play.Obj("Fuel"));

        // Here the keyboard Jump and the touch Jump are held together. The burn still has to land
        // in 70 to 80, so holding both inputs must not burn faster.
        Play.Do("key Jump", "hold Jump", "wait 0.5");
        Assert.InRange(thruster.Fuel, 70, 80);
        Assert.True(Play.Get<Animator>("FireAnim").GetBool("FuelBool"));
        Play.Do("unkey Jump", "release Jump");

        var fuel = Play.Obj("FuelInLevel");
        Play.Do("click FuelSpawner InstFuelFunction", "wait 0.05");
        // After the spawner runs there is exactly one object tagged FuelInLevel, and it is a
        // different object from the one seen before the spawn.
        Assert.Single(GameObject.scene.FindAll(o => o.CompareTag("FuelInLevel")));
        Assert.NotSame(fuel, Play.Obj("FuelInLevel"));

        Play.Get<FuelAnim>("FuelGauge").FuelBool = true;
        Play.Do("wait 0.05");
        Assert.True(Play.Get<Animator>("FuelGauge").GetBool("FuelBool"));
    }

    [Fact]
    public void EmptyTankGivesNoPush()
    {
        Play.Start();
        Play.Fly();
        Play.Get<FireFromAss>("Player").Fuel = 0;
        Play.Do("hold Jump", "wait 0.5");
        Assert.Equal(0, Play.Get<FireFromAss>("Player").Fuel);
        // A precision of 2 compares after rounding to two decimals, so only a leftover of at least
        // 0.005 would fail.
        Assert.Equal(0f, Play.Get<Rigidbody2D>("Player").velocity.x, 2);
        Assert.False(Play.Get<Animator>("FireAnim").GetBool("FuelBool"));
    }

    [Fact]
    public void CamerasFollowAndZoomInsideTheCollider()
    {
        Play.Start();
        Play.Fly();
        Play.Do("wait 2");
        var player = Play.Obj("Player").transform.position;
        var main = Play.Obj("MainCamera").transform.position;
        // A precision of 0 rounds both sides to whole units, so the main camera only has to track
        // the player's x to within about half a unit.
        Assert.Equal(player.x, main.x, 0);
        Assert.True(main.z < -MainProp.DistCam);
        Assert.True(Play.Get<Camera>("MyCamera").orthographicSize > Play.Get<MyCam>("MyCamera").DistCamera);
        Assert.True(Play.Obj("SimpleCamera").transform.position.y < player.y);

        Play.Do("touch CameraZoomCllider", "wait 4");
        Assert.True(MainProp.CamcolZoomBool);
        // After four seconds inside the zoom collider, the main camera should have moved to z -80
        // and MyCamera to z -200, each checked to the nearest whole unit.
        Assert.Equal(-80f, Play.Obj("MainCamera").transform.position.z, 0);
        Assert.Equal(-200f, Play.Obj("MyCamera").transform.position.z, 0);
        Play.Do("leave CameraZoomCllider");
        Assert.False(MainProp.CamcolZoomBool);
    }

    [Fact]
    public void CoinIsCountedOnceAndRemoved()
    {
        Play.Start(() => MainProp.AllMoney = 5);
        Play.Fly();
        // Two touches on the same coin must count once: Score goes 0 to 1 and AllMoney goes 5 to
        // 6.
        Play.Do("touch Coin", "touch Coin");
        Assert.Equal(1f, Play.Get<MoneyScore>("Player").Score);
        Assert.Equal(6, MainProp.AllMoney);
        Assert.Equal("1", Play.Get<Text>("ScoreText").text);
        Assert.Null(Play.Obj("Coin"));
    }

    [Fact]
    public void ChestGivesItsCoinsAndABurst()
    {
        Play.Start();
        Play.Fly();
        var sound = Play.Get<AudioSource>("Chest");
        Play.Do("touch Chest");
        Assert.Equal("50", Play.Get<Text>("ScoreText").text);
        Assert.Equal(50f, Play.Get<MoneyScore>("Player").Score);
        Assert.Equal(50, MainProp.AllMoney);
        Assert.Equal(1, sound.plays);
        Assert.Null(Play.Obj("Chest"));
        // The burst is a spawned copy, hence the "(Clone)" suffix; the two-second wait below must
        // be long enough for it to be removed.
        Assert.NotNull(Play.Obj("CoinBurst(Clone)"));
        Play.Do("wait 2");
        Assert.Null(Play.Obj("CoinBurst(Clone)"));
    }

    [Fact]
    public void CheckpointPlaysItsParticles()
    {
        Play.Start();
        Play.Fly();
        Play.Do("touch Checkpoint");
        Assert.Equal(1, Play.Get<ParticleSystem>("Checkpoint").plays);
    }

    /// <summary>
    /// A second entry gives no more boxes.
    /// </summary>
    [Fact]
    public void FinishStopsTheAircraftAndMarksTheLevel()
    {
        Play.Start(() => MainProp.Level3Bool = true);
        Play.Fly("PressLev3");
        // With level 3 chosen, the first touch should set FinLevBool3 and give 10 boxes, while
        // FinLevBool1 must stay unset.
        Play.Do("touch Finish", "touch Finish");
        Assert.True(Play.Active("FinishPanel"));
        Assert.False(Play.Get<SimpleFly>("Player").enabled || Play.Get<SimpleControl>("Player").enabled);
        Assert.True(Play.Get<Damage>("Player").PlayerisDeadBool);
        Assert.Equal(10, MainProp.Boxes);
        Assert.True(MainProp.FinLevBool3);
        Assert.False(MainProp.FinLevBool1);
    }

    [Fact]
    public void TutorialFinishShowsItsPanelAndSelectsTheTutorial()
    {
        Play.Start(() => MainProp.Level3Bool = true);
        Play.Fly("PressLev3");
        Play.Do("touch TutFinish", "touch TutTrigger");
        Assert.True(Play.Active("TutFinishPanel"));
        Assert.True(Play.Get<SimpleFly>("Player").enabled);
        // Levload is "Lev2" at first and becomes "FunSkyDive" only after 0.1 seconds, so the
        // change is delayed.
        Assert.Equal("Lev2", StatLevButInfo.Levload);
        Play.Do("wait 0.1");
        Assert.Equal("FunSkyDive", StatLevButInfo.Levload);
    }

    [Fact]
    public void PauseTogglesTimeTheAnimatorAndThePanel()
    {
        Play.Start();
        Play.Fly();
        // Each toggle takes three clicks, for the time scale, the animator bool and the panel; the
        // same three clicks a second time undo it.
        Play.Do("click PauseButton PauseInGame", "click PauseButton PauseBoolAnimButton", "click PauseButton Activepanel");
        Assert.Equal(0f, Time.timeScale);
        Assert.True(Play.Get<Animator>("PauseButton").GetBool("PauseBool"));
        Assert.True(Play.Active("PausePanel"));
        Play.Do("click PauseButton PauseInGame", "click PauseButton PauseBoolAnimButton", "click PauseButton Activepanel");
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Play.Get<Animator>("PauseButton").GetBool("PauseBool"));
        Assert.False(Play.Active("PausePanel"));
        Play.Do("click PauseButton CamPause");
        Assert.Equal(0f, Time.timeScale);
        Play.Do("click PauseButton CamUnPause");
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void CameraUnpauseKeepsThePlayersPause()
    {
        Play.Start();
        Play.Fly();
        Play.Do("click PauseButton PauseInGame", "click PauseButton CamUnPause");
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void RestartReloadsTheStartedLevelRunning()
    {
        Play.Start(() => MainProp.Level3Bool = true);
        Play.Fly("PressLev3");
        // Levload is set to a different level on purpose. The restart must still load "Lev2", the
        // started level, and must reset the paused time scale to 1.
        StatLevButInfo.Levload = "FunSkyDive";
        Play.Do("click PauseButton PauseInGame", "click RestartButton Restart");
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal("Lev2", SceneManager.loadedScene);
        Assert.True(Play.Active("LaunchButton"));
    }

    [Fact]
    public void TutorialStepsSetTheirStage()
    {
        Play.Start();
        Play.Fly();
        string[] steps = { "Step01", "Step12", "Step23", "Step34", "Step45", "Step56", "Step67" };
        // The loop counts down, so each expected stage differs from the one checked before it, and
        // the first, 6, is not 0. A step that set nothing could therefore not pass on a leftover
        // value. Stage i uses steps[i], e.g. Step34 sets 3.
        for (int stage = 6; stage >= 0; stage--)
        {
            Play.Do("click TutAnim " + steps[stage]);
            Assert.Equal(stage, Play.Get<Animator>("TutAnim").GetInteger("TutAnimInt"));
        }
    }

    /// <summary>
    /// Below VlimRot (20) the speed torque blends F1Rot to F2Rot (0 to 10); above it, minus F3Rot
    /// to F4Rot (10 to 30) over 1000 more.
    /// </summary>
    [Theory]
    [InlineData(10, 5)]
    [InlineData(520, -20)]
    public void SpeedTorqueFollowsItsBranch(float speed, float torque)
    {
        Play.Start();
        Play.Enter();
        Play.Get<Rigidbody2D>("Player").velocity = new Vector2(speed, 0);
        Play.Do("wait 0.02");
        // Speed 10 is halfway to 20, so 0 + (10 − 0) × 0.5 = 5. Speed 520 is 500 past 20, halfway
        // through the 1000, so −(10 + 20 × 0.5) = −20. Both are checked to three decimals.
        Assert.Equal(torque, Play.Get<SimpleControl>("Player").VelRot, 3);
    }

    /// <summary>
    /// Flying right with the nose turned by the given angle: lift is up for a nose 30 degrees up
    /// or 150 back, down for 30 down or 120 up.
    /// </summary>
    [Theory]
    [InlineData(30, 1)]
    [InlineData(120, -1)]
    [InlineData(210, 1)]
    [InlineData(330, -1)]
    public void LiftSignFollowsTheAngleQuadrant(float nose, int sign)
    {
        Play.Start();
        Play.Enter();
        Play.Get<Rigidbody2D>("Player").velocity = new Vector2(10, 0);
        Play.Obj("Player").transform.eulerAngles = new Vector3(0, 0, nose);
        // The 0.02 second wait equals the default Time.fixedDeltaTime. The four noses lie one in
        // each quadrant (30, 120, 210, 330), and the expected lift sign alternates +, −, +, −.
        Play.Do("wait 0.02");
        Assert.Equal(sign, System.Math.Sign(Play.Get<SimpleFly>("Player").Fpod.y));
    }
}
