/*
 * Drives a scripted player through the home base dock menu and then checks the game's fields:
 * recharging, buying, taking back and placing a solar cell, refusing a purchase when credits are
 * short, selling a secondary weapon, and a placed turret firing at an enemy. The first three tests
 * start from the level 1 dock helper, and the turret test docks on level 2. Fields are set and
 * read directly between Play calls, so each assertion depends on the input played before it.
 */
using Sce.PlayStation.Framework;
using Xunit;

namespace Cosmos.Tests
{
	public class DockTests
	{
		/// Level 1 with 350 bonus credits, docked at the home base with its menu open.
		static Player Docked()
		{
			var player = new Player(("cheat4score.dat", "1500000"));
			player.Play(Player.Intro + "1 Start\n600\n1 Triangle\n400");
			Assert.Contains("PRESS CIRCLE TO RE-SUPPLY", player.Show("1"));
			Assert.Contains("HOMEBASE COSMOS ONE", player.Show(Player.Dock));
			Assert.Equal(4, player.Game.dockingOSflag);
			return player;
		}

		[Fact]
		public void DockedShipRechargesBuysPlacesSellsAndUndocks()
		{
			using (var player = Docked())
			{
				var game = player.Game;
				GameFrameworkCosmos.pENERGY = 100;
				Assert.Contains("SOLAR CELL", player.Show(Player.Press("R", 2)));
				Assert.True(GameFrameworkCosmos.pENERGY > 100);
				player.Play(Player.Press("Cross") + Player.Press("Left", 2) + Player.Press("Cross"));
				// The solar cell costs 10 credits, taking the 350 bonus down to 340.
				Assert.Equal(340, game.homeBASEresourceBLUE);
				Assert.Equal(94f, game.level[72, 74, 0]);
				// Square takes the unplaced cell back, so the credits return from 340 to 350 and
				// cell (72, 74) goes back from 94 to 500.
				player.Play(Player.Press("Square"));
				Assert.Equal(350, game.homeBASEresourceBLUE);
				Assert.Equal(500f, game.level[72, 74, 0]);
				// Buying again and undocking spends the same 10 credits, leaving 340.
				player.Play(Player.Press("Cross") + Player.Press("Triangle") + Player.Press("Triangle") + "300");
				Assert.False(game.dockedINbase);
				Assert.Equal(340, game.homeBASEresourceBLUE);
				Assert.Contains(game.plyASTtype, type => type == 4);
				// The solar cell charges the home base.
				game.bENERGY = 300;
				player.Play("100");
				Assert.True(game.bENERGY > 300);
			}
		}

		[Fact]
		public void PurchaseIsRefusedWhenCreditsAreShort()
		{
			using (var player = Docked())
			{
				var game = player.Game;
				// Five credits is below the cell's price of 10, so the same purchase keys leave
				// both the credits and cell (72, 74) unchanged.
				game.homeBASEresourceBLUE = 5;
				Assert.Contains("ASSET UNAVAILABLE", player.Show(Player.Press("R", 3) + "60"));
				player.Play(Player.Press("Cross") + Player.Press("Left", 2) + Player.Press("Cross"));
				Assert.Equal(5, game.homeBASEresourceBLUE);
				Assert.Equal(500f, game.level[72, 74, 0]);
			}
		}

		[Fact]
		public void ShipUpgradesSellASecondaryWeapon()
		{
			using (var player = Docked())
			{
				var game = player.Game;
				Assert.Contains("TYPE X-903", player.Show(Player.Press("Square") + "10"));
				player.Play(Player.Press("R") + Player.Press("Cross"));
				Assert.Equal(1, game.secondaryWEAPON);
				Assert.Equal(5, game.secondaryWEAPONcount);
				// The weapon costs 5 credits, so 350 becomes 345.
				Assert.Equal(345, game.homeBASEresourceBLUE);
			}
		}
	
		[Fact]
		public void ATurretPlacedFromTheDockFiresAtANearbyEnemy()
		{
			using (var player = Player.AtLevel(2))
			{
				var game = player.Game;
				player.Play(Player.Dock + Player.PlaceOnTheRailAndUndock(2));
				int turret = Array.IndexOf(game.plyASTtype, 1);
				Assert.True(turret > 0);
				// A wandering craft comes by two cells west of the turret.
				int enemy = Array.FindIndex(game.eENEMY, e => e >= 1);
				float energy = game.eENERGY[enemy];
				// The enemy is put back on cell (70, 74) before each try, for at most five tries,
				// and the loop stops once its energy has dropped.
				for (int tries = 0; tries < 5 && game.eENERGY[enemy] == energy; tries++)
				{
					game.eXpos[enemy] = 70; game.eYpos[enemy] = 74;
					game.eX[enemy] = Player.World(70); game.eY[enemy] = Player.World(74); game.eINMOTION[enemy] = false;
					player.Play("300");
				}
				Assert.True(game.eENERGY[enemy] < energy);
				// A shot that reaches its enemy holds up none of the shots after it.
				game.turENMt = enemy; game.turFXt = game.eX[enemy]; game.turFYt = game.eY[enemy];
				game.PLYASSET_ENEMY_FIRE_INIT();
				// The next free shot slot takes the second shot, aimed 10 units off, and it must
				// still move one frame later.
				int later = Array.IndexOf(game.turFLG, 0);
				game.turFYt += 10;
				game.PLYASSET_ENEMY_FIRE_INIT();
				float y = game.turFY[later];
				player.Play("1");
				Assert.NotEqual(y, game.turFY[later]);
			}
		}
	}
}
