/*
 * Program entry point that starts the Cosmos game framework with the command-line arguments.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Framework;

namespace Cosmos {
	public class AppMain {
		public static void Main(string[] args) {
			// Run the game framework until it exits
			using (GameFrameworkCosmos game = new GameFrameworkCosmos ()) {
				game.Run (args);
			}
		}
	}
}
