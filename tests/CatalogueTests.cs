/*
 * Tests drive the catalogue through Player.Do lines and check the scene index, the five panel
 * flags and the ad counter. Each test starts with Engine.Launch(Player.Scene), which clears
 * scripts, kept objects, routines, clock and quit flag. It does not reset
 * Advertisement.shownCount, so the ad test measures from the count read after launch.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// One class: the engine stand-in keeps static state, so these run one after another.
public class CatalogueTests
{
	/// <summary>
	/// Kept as spelled: Do joins each to "OnClick" and looks the method up by exact name.
	/// </summary>
	static readonly string[] Buttons = { "Guns", "Items", "Clothing", "Cars", "Buldings" };

	static bool[] Open()
	{
		// Single throws unless exactly one MenuScript is live, so Open works only on scene 1.
		var menu = Engine.scripts.OfType<MenuScript>().Single();
		return new[] {
			menu.levelChangerGuns, menu.levelChangerItems, menu.levelChangerClothing,
			menu.levelChangerCars, menu.levelChangerBuldings,
		}.Select(panel => panel.activeSelf).ToArray();
	}

	[Fact]
	public void LaunchEndsInTheMainMenuWithNoPanelOpen()
	{
		Engine.Launch(Player.Scene);
		Assert.Equal(1, Engine.sceneIndex);
		Assert.All(Open(), Assert.False);
	}

	[Fact]
	public void EachPanelButtonOpensItsOwnPanelAndLeavesTheOthers()
	{
		Engine.Launch(Player.Scene);
		for (var i = 0; i < Buttons.Length; i++)
		{
			Player.Do("MenuScript.OnClick" + Buttons[i]);
			// For i = 2 this expects true, true, true, false, false: earlier panels stay open.
			Assert.Equal(Buttons.Select((button, j) => j <= i), Open());
		}
	}

	[Fact]
	public void OneEscapeClosesEveryOpenPanel()
	{
		Engine.Launch(Player.Scene);
		foreach (var button in Buttons) Player.Do("MenuScript.OnClick" + button);
		Player.Do("Escape");
		Assert.All(Open(), Assert.False);
		Assert.Equal(1, Engine.sceneIndex);
	}

	[Fact]
	public void SectionButtonsLoadTheirBuildIndex()
	{
		// Entry i expects build index i + 2, so "Guns" gives 2 and "OtherBilding" gives 28.
		var table = new[] {
			"Guns", "Gunshot", "Ammunition", "Explosive", "Modules",
			"Food", "Medicine", "Tooling", "Materials", "GaP", "OtherItems",
			"Headr", "outwear", "Underwear", "Backpacks", "OtherClosing",
			"civil", "Sports", "Military", "Aviation", "Water",
			"Maple", "Brich", "Pine", "Brick", "Metal", "OtherBilding",
		};
		for (var i = 0; i < table.Length; i++)
		{
			// A section page holds only Back, so each entry relaunches to reach Menu again.
			Engine.Launch(Player.Scene);
			Player.Do("Menu.OnClick" + table[i]);
			Assert.True(i + 2 == Engine.sceneIndex, table[i]);
		}
		Engine.Launch(Player.Scene);
		// Do parses "17" into the int argument levelBttns receives.
		Player.Do("MenuScript.levelBttns 17");
		Assert.Equal(17, Engine.sceneIndex);
	}

	[Fact]
	public void EscapeOnASectionPageReturnsToTheMenu()
	{
		Engine.Launch(Player.Scene);
		Player.Do("Menu.OnClickWater");
		Player.Do("Escape");
		Assert.Equal(1, Engine.sceneIndex);
	}

	[Fact]
	public void BothExitButtonsAskToQuit()
	{
		foreach (var script in new[] { "Menu", "MenuScript" })
		{
			Engine.Launch(Player.Scene);
			Assert.False(Engine.quitRequested);
			Player.Do(script + ".OnClickExit");
			Assert.True(Engine.quitRequested, script);
		}
	}

	[Fact]
	public void AdsShowAtTwentySecondsThenEveryTenMinutesAcrossScenes()
	{
		Engine.Launch(Player.Scene);
		var shown = Advertisement.shownCount;
		Player.Do("Menu.OnClickGuns");
		// Each waited second is one frame adding one second to the clock.
		Player.Do("wait 19");
		Assert.Equal(shown, Advertisement.shownCount);
		Player.Do("wait 1");
		Assert.Equal(shown + 1, Advertisement.shownCount);
		// LoadPending drops every routine whose owner is not in Engine.kept, so the second ad
		// needs a kept owner.
		Player.Do("Escape");
		Player.Do("wait 599");
		Assert.Equal(shown + 1, Advertisement.shownCount);
		Player.Do("wait 1");
		Assert.Equal(shown + 2, Advertisement.shownCount);
	}

	[Fact]
	public void AButtonTheSceneDoesNotHoldIsReportedAndChangesNothing()
	{
		Engine.Launch(Player.Scene);
		// The lookup fails before any invoke or frame, so nothing changes.
		Assert.Equal("scene 1 holds no button Back.OnClickGuns", Player.Do("Back.OnClickGuns"));
		Assert.Equal(1, Engine.sceneIndex);
	}
}
