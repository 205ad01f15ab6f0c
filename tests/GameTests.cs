/*
 * Plays each scene through Game.Run's typed commands, as a player at standard input would, and
 * reads the outcome from the objects that Game.Find returns. Every click, key, scroll or touch
 * also runs one frame, so the frame totals below count those frames too. Begin resets the scripts'
 * static state and the clock before each load, because Load keeps statics. All of this shares the
 * Engine's static lists, which is why GameDataTests turns off parallel test runs.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>Each job through the scenes as the start builds them, with its typed commands.</summary>
public class GameTests {
	static void Begin (string level) {
		// NewRun must come first: it clears Engine.objects, so calling it after Load would wipe
		// the scene just built.
		GameDataTests.NewRun();
		Game.Load(level);
	}

	static T Get<T> (string name) {
		// A missing object throws a NullReferenceException here. A missing component gives null.
		return Game.Find(name).GetComponent<T>();
	}

	[Fact]
	public void MenuFadesInAndOpensTheScenes () {
		Begin("MainMenu");
		Game.Run("frames 60");
		Assert.Equal(0, Get<SpriteRenderer>("Background").color.a);
		Game.Run("frames 200");
		// That is 260 frames in all. The range allows for float steps adding up.
		Assert.InRange(Get<SpriteRenderer>("Background").color.a, 0.99f, 1.01f);
		// The frame that follows the click runs Frame's level check, so Space1 is already built
		// when Run returns.
		Game.Run("click Play");
		Assert.NotNull(Game.Find("Earth"));
		Assert.Null(Game.Find("Background"));

		Begin("MainMenu");
		Game.Run("click Tutorial");
		Assert.NotNull(Game.Find("TutorialText"));
	}

	[Fact]
	public void TutorialStepsThroughItsHintsBackToTheMenu () {
		Begin("Tutorial");
		// One frame lets Start run and set the first hint.
		Game.Run("frames 1");
		Assert.Equal("Welcome to the YOU ARE GOD tutorial.", Get<TextMesh>("TutorialText").text);
		Game.Run("click TutorialText");
		Assert.Equal("You have just created a planet.", Get<TextMesh>("TutorialText").text);
		// This loop makes 24 clicks, 25 with the one above, which reaches the last hint. The 26th
		// click goes back to the menu.
		for (int i = 2; i <= 25; i++)
			Game.Run("click TutorialText");
		Assert.Equal("Have fun being God.", Get<TextMesh>("TutorialText").text);
		Game.Run("click TutorialText");
		Assert.NotNull(Game.Find("Background"));
		Assert.Null(Game.Find("TutorialText"));
	}

	[Fact]
	public void DisplayShowsTheWorldAfterItsTick () {
		Begin("Space1");
		GameData.Warmth = 30;
		// 62 frames matches GameDataTests.OneTick, the first tick after one second. Display's
		// labels come first in show's output, hence StartsWith.
		Game.Run("frames 62");
		Assert.StartsWith("Warmth: 20\nMoisture: 0\nPlant: 0\n", Game.Run("show"));
	}

	[Fact]
	public void SunTogglesWithItsLights () {
		Begin("Space1");
		Game.Run("click SunButton");
		// Counting the click's own frame, that is 101 frames. The upper bound allows the ramp to
		// overshoot a little.
		Game.Run("frames 100");
		Assert.Equal(1, GameData.Sun);
		Assert.InRange(Get<Light>("Sun").intensity, 1f, 1.02f);
		Assert.Equal(1.1f, Get<Light>("Sunlight").intensity);
		Assert.True(Get<ParticleSystem>("GodRays").enableEmission);
		Game.Run("click SunButton");
		Game.Run("frames 20");
		Assert.Equal(2, GameData.Sun);
		Assert.True(Get<Light>("Sun").intensity <= 0);
		Assert.Equal(0, Get<Light>("Sunlight").intensity);
		Assert.False(Get<ParticleSystem>("GodRays").enableEmission);
	}

	[Fact]
	public void RainFallsForThreeHundredFramesOnce () {
		Begin("Space1");
		Game.Run("click RainButton");
		// The first click, these 99 frames and the second click make 101 frames. ActiveRain still
		// counts from the first click, so the second click did not restart it.
		Game.Run("frames 99");
		Game.Run("click RainButton");
		Assert.Equal(101, RainEvent.ActiveRain);
		Assert.True(Get<ParticleSystem>("Rain").enableEmission);
		// This reaches 300 frames with rain still on. Frame 301 ends it.
		Game.Run("frames 199");
		Assert.Equal(1, GameData.Rain);
		Game.Run("frames 1");
		Assert.Equal(2, GameData.Rain);
		Assert.Equal(296, GameData.Moisture);
		Game.Run("frames 1");
		Assert.False(Get<ParticleSystem>("Rain").enableEmission);
	}

	[Fact]
	public void StormTogglesAndEndsItself () {
		Begin("Space1");
		Game.Run("click StormButton");
		Assert.True(Get<Renderer>("StormCloud").enabled);
		Assert.True(Get<ParticleSystem>("StormRain").enableEmission);
		Assert.False(Get<ParticleSystem>("Lightning").enableEmission);
		Game.Run("click StormButton");
		Assert.Equal(2, GameData.Storm);
		Assert.Equal(102, GameData.Moisture);
		Assert.False(Get<ParticleSystem>("StormRain").enableEmission);
		Assert.True(Get<ParticleSystem>("Lightning").enableEmission);
		Assert.False(Get<Renderer>("StormCloud").enabled);
		Game.Run("click StormButton");
		// The third click and these 299 frames make 300 frames with the storm still on. The next
		// frame ends it.
		Game.Run("frames 299");
		Assert.Equal(1, GameData.Storm);
		Game.Run("frames 1");
		Assert.Equal(2, GameData.Storm);
		Assert.False(Get<Renderer>("StormCloud").enabled);
	}

	[Fact]
	public void SolarStormEndsAfterSevenHundredFrames () {
		Begin("Space1");
		Game.Run("click SolarStormButton");
		// The click and these 698 frames make 699 frames. The 700th frame ends the solar storm,
		// and its light is then checked 10 frames later.
		Game.Run("frames 698");
		Assert.Equal(1, GameData.SolarStorm);
		Assert.True(Get<ParticleSystem>("SolarStorm").enableEmission);
		Game.Run("frames 1");
		Assert.Equal(2, GameData.SolarStorm);
		Game.Run("frames 10");
		Assert.InRange(Get<Light>("SolarStorm").intensity, 4.6f, 4.8f);
		Assert.False(Get<ParticleSystem>("SolarStorm").enableEmission);
	}

	[Fact]
	public void OrganicExplosionGivesPlantsOnTheSecondClick () {
		Begin("Space1");
		Game.Run("click OrganicExplosionButton");
		Assert.Equal(0, GameData.Plant);
		Game.Run("click OrganicExplosionButton");
		Assert.Equal(1000, GameData.Plant);
	}

	[Fact]
	public void PlanetLooksFollowTheWorld () {
		Begin("Space1");
		GameData.Warmth = 1600;
		Game.Run("frames 1");
		// At a very high Warmth, each renderer shows the last texture of its set.
		Assert.Equal("Earth8", Get<Renderer>("Earth").material.mainTexture.name);
		Assert.Equal("Clouds1", Get<Renderer>("Clouds").material.mainTexture.name);
		Assert.Equal("Thermometer2", Get<Renderer>("Thermometer").material.mainTexture.name);
		GameData.Warmth = 150;
		GameData.Plant = 600;
		Game.Run("frames 1");
		Assert.Equal("Earth6", Get<Renderer>("Earth").material.mainTexture.name);
		Assert.Equal("Clouds0", Get<Renderer>("Clouds").material.mainTexture.name);
		Assert.Equal("Thermometer1", Get<Renderer>("Thermometer").material.mainTexture.name);
		// Each K press is one frame. Three presses bring the moon back to Moon0, the first of its
		// three textures.
		Game.Run("key K");
		Assert.Equal("Moon1", Get<Renderer>("Moon").material.mainTexture.name);
		Game.Run("key K");
		Game.Run("key K");
		Assert.Equal("Moon0", Get<Renderer>("Moon").material.mainTexture.name);
		// That makes 60 frames since the load. The check expects the y angle to sit at 30, the
		// ySpeed set in Space1.
		Game.Run("frames 55");
		Assert.InRange(Game.Find("Moon").transform.eulerAngles.y, 29.9f, 30.1f);
	}

	[Fact]
	public void ScrollZoomsOneStepWithinBounds () {
		Begin("Space1");
		Game.Run("scroll 0.1");
		// The value must match to 3 decimal places. The field of view starts at 60.
		Assert.Equal(62, Get<Camera>("Main Camera").fieldOfView, 3);
		Game.Run("scroll 5");
		// One large scroll stops at the upper bound of 100 set in Space1.
		Assert.Equal(100, Get<Camera>("Main Camera").fieldOfView);
	}

	[Fact]
	public void RocketFiresAndTheNukeExplodesOnEarth () {
		Begin("Space1");
		Game.Run("click TestButton");
		// The click and these 59 frames make 60 frames.
		Game.Run("frames 59");
		Assert.InRange(Game.Find("Rocket").transform.eulerAngles.x, 309.9f, 310.1f);
		Game.Run("click Nuke");
		Assert.Equal(-500, Get<Rigidbody>("Nuke").velocity.z);
		Assert.True(Get<Rigidbody>("Nuke").useGravity);
		Game.Run("touch Nuke Earth");
		// A touch right after the launch spawns nothing. After 40 more frames it removes the Nuke
		// and copies the explosion template.
		Assert.Null(Game.Find("Explosion(Clone)"));
		Game.Run("frames 40");
		Game.Run("touch Nuke Earth");
		Assert.Null(Game.Find("Nuke"));
		// The Light is fetched once here, and after 60 frames the test reads it straight from that
		// reference.
		Light light = Get<Light>("Explosion(Clone)");
		Game.Run("frames 60");
		Assert.InRange(light.intensity, 7.4f, 7.6f);
		Game.Run("key Z");
		Assert.Null(Game.Find("Explosion(Clone)"));
	}

	[Fact]
	public void CampfireFlickersBetweenTheHumanLevels () {
		Begin("Space1");
		GameData.Human = 50;
		HashSet<float> seen = new HashSet<float>();
		// Twenty single frames, with each distinct intensity kept in the set. More than 5 distinct
		// values shows the light flickering while Human is between 10 and 100.
		for (int i = 0; i < 20; i++) {
			Game.Run("frames 1");
			seen.Add(Get<Light>("Campfire").intensity);
		}
		Assert.True(seen.Count > 5);
		Assert.All(seen, intensity => Assert.InRange(intensity, 0.25f, 0.5f));
		GameData.Human = 150;
		Game.Run("frames 1");
		// With Human above HumanLvl02, the light goes out.
		Assert.Equal(0, Get<Light>("Campfire").intensity);
	}

	[Fact]
	public void ExoplanetPassesAndItsSightingCostsHumans () {
		Begin("Space1");
		GameData.Technology = 300;
		GameData.Human = 10000;
		Game.Run("frames 60");
		Assert.InRange(Game.Find("ExoPlanet").transform.position.x, 99.9f, 100.1f);
		Game.Run("click ExoPlanet");
		Game.Run("frames 5000");
		Assert.Null(Game.Find("ExoPlanet"));
		// Read after the planet has gone, so the drop checked next belongs only to the following
		// 61 frames.
		int humans = GameData.Human;
		Game.Run("frames 61");
		Assert.True(GameData.Human <= humans - 100);
	}

	[Fact]
	public void NewsShowsTheMilestones () {
		Begin("Space1");
		GameData.Warmth = 20;
		GameData.Plant = 10;
		Game.Run("frames 1");
		Assert.Equal("- The first plants have appeared -", Get<TextMesh>("Messages").text);
		Assert.Equal("- The first plants have appeared -", Get<GUIText>("Messages2").text);
		Assert.True(Get<GUIText>("Messages2").enabled);
		GameData.Plant = 11;
		// With the frame above, the message has been shown for 120 frames and is still visible.
		// Two more frames hide it.
		Game.Run("frames 119");
		Assert.True(Get<GUIText>("Messages2").enabled);
		Game.Run("frames 2");
		Assert.False(Get<GUIText>("Messages2").enabled);
	}
}
