using Sce.PlayStation.Framework;
using Xunit;

namespace Cosmos.Tests
{
	public class MedusaTests
	{
		/// Level 8 with a Medusa craft docked at the home base, as hacking a carrier leaves it:
		/// a player craft (type 60) waiting to resupply (move type 70) at carrier speed.
		static Player WithMedusa()
		{
			var player = Player.AtLevel(8);
			var game = player.Game;
			int craft = Array.FindIndex(game.eENEMY, e => e == 0);
			game.eENEMY[craft] = 1; game.eENEMYtype[craft] = 60; game.eMOVEtype[craft] = 70; game.eENERGY[craft] = 100;
			game.eX[craft] = game.hmSHX; game.eY[craft] = game.hmSHY; game.eXpos[craft] = 74; game.eYpos[craft] = 74;
			game.eSTEPfinal[craft] = 50; game.eSP[craft] = 4f / 50;
			game.PLY_MEDUSA_HACKED_NUM = craft; game.PLY_OWNS_MEDUSA = true;
			player.Play("50");
			Assert.True(game.MEDUSA_DOCKED);
			return player;
		}

		[Fact]
		public void TheEmpRocketTakesOverACarrierAndLeavesItAliveOnNormal()
		{
			using (var player = Player.AtLevel(5))
			{
				var game = player.Game;
				// The level's carrier comes down and gets its energy as it lands.
				player.Play("200");
				int carrier = Array.FindIndex(game.eENEMYtype, type => type == 20);
				Assert.True(game.eENERGY[carrier] > 0 && Math.Abs(game.eZ[carrier]) < 0.3f);
				game.secondaryWEAPON = 5; game.secondaryWEAPONcount = 1;
				game.globalX = -game.eX[carrier]; game.globalY = -game.eY[carrier];
				player.Play(Player.Press("Start") + "10");
				Assert.Equal(carrier, game.PLY_MEDUSA_HACKED_NUM);
				Assert.True(game.eENERGY[carrier] > 0);
			}
		}

		[Fact]
		public void ASentryInEachOfTheCraftsSlotsIsRunAndFreesItsOwnCellWhenEmpty()
		{
			using (var player = Player.AtLevel(1))
			{
				var game = player.Game;
				float corner = game.level[0, 0, 0];
				for (int slot = GameFrameworkCosmos.plyMaxASSET + 1; slot <= GameFrameworkCosmos.plyMaxASSET + 3; slot++)
				{
					// Dropped under manual control on the cells (61, 60), (62, 60) and (63, 60).
					int x = slot - GameFrameworkCosmos.plyMaxASSET + 60;
					game.XlevelX = x; game.YlevelY = 60; game.MEDUSA_CURRENT_ASSET_ARRAY_NUM = slot;
					game.PLYASSET_SENTRY_INIT();
					Assert.Equal(6, game.enemy_level[x, 60]);
					game.plyASTenrg[slot] = 0;
					player.Play("1");
					Assert.Equal(0, game.plyASTflg[slot]);
					Assert.Equal(0, game.enemy_level[x, 60]);
					Assert.Equal(500f, game.level[x, 60, 0]);
				}
				Assert.Equal(corner, game.level[0, 0, 0]);
			}
		}

		/// Stops the ship on a map cell and holds Square for the autopilot menu.
		static string Order(Player player, int x, int y)
		{
			player.ShipAt(x, y);
			return player.Show("10\n90 Square");
		}

		[Fact]
		public void TheCraftBringsABombToASocketAtItsPriceOrSaysResourcesAreShort()
		{
			using (var player = WithMedusa())
			{
				var game = player.Game;
				Assert.Contains("BRING BOMB TO THIS DESTINATION", Order(player, 54, 74));
				game.homeBASEresourceBLUE = 5;
				Assert.Contains("NOT ENOUGH RESOURCES", player.Show("1\n5 Down\n1\n30"));
				Assert.Equal(5, game.homeBASEresourceBLUE);
				player.Play(Player.Press("Cross"));
				game.homeBASEresourceBLUE = 350;
				Assert.Contains("BRING BOMB TO THIS DESTINATION", Order(player, 54, 74));
				player.Play("1\n5 Down\n1");
				Assert.Equal(340, game.homeBASEresourceBLUE);
				Assert.Equal(5, game.LEVEL_TASKS_LEFT);
				player.Play("1500");
				Assert.Equal(4, game.LEVEL_TASKS_LEFT);
				Assert.Equal(100f, game.level[54, 74, 0]);
			}
		}

		[Fact]
		public void TheCraftCollectsResourcesOnlyWithTheBlueBarAhead()
		{
			using (var player = WithMedusa())
			{
				var game = player.Game;
				int x = game.minePOSxARRAY, y = game.minePOSyARRAY;
				Assert.Contains("COLLECT RESOURCES", Order(player, x, y));
				Assert.Contains("!!! NOT ENOUGH BLUE POINTS !!!", player.Show("1\n5 Down\n1\n30"));
				player.Play(Player.Press("Cross"));
				// The generator rods are held, and the blue bar has passed the red one.
				Action holdRods = () =>
				{
					for (int rod = 0; rod < game.TOTAL_CONTROLLED_POINTS; rod++)
						game.energy_level[game.CONTROLLEDpointX[rod], game.CONTROLLEDpointY[rod]] = 90;
				};
				holdRods();
				game.CONTROLL_BAR_BLUE = game.CONTROLL_BAR_RED + 10;
				Order(player, x, y);
				Assert.Contains("DEPLOYED: COLLECTING RESOURCES", player.Show("1\n5 Down\n1"));
				game.globalX = -game.hmSHX; game.globalY = -game.hmSHY;
				// Enemy fire is not what this test is about: the waves are over, the other crafts
				// are gone and the Medusa is kept in repair.
				int craft = game.PLY_MEDUSA_HACKED_NUM, credits = 0;
				game.agressivityMETER = game.MAX_LEVEL_AGRESSIVITY - 1;
				for (int other = 0; other < game.eENEMY.Length; other++)
					if (other != craft) game.eENEMY[other] = 0;
				// The craft wanders on its way: a round trip takes from 7,000 to over 60,000 frames.
				bool loaded = false;
				for (int frame = 0; frame < 240000 && !(loaded && game.PLY_MEDUSA_ASSET == 0); frame += 10)
				{
					loaded |= game.PLY_MEDUSA_ASSET == 20;
					credits = game.homeBASEresourceBLUE;
					player.Play("10");
					holdRods();
					game.eENERGY[craft] = 100;
				}
				Assert.True(loaded);
				// The base may spend a little in the same ten frames.
				Assert.True(game.homeBASEresourceBLUE - credits > game.PLAYERblueDELIVERED / 2);
			}
		}
	}
}
