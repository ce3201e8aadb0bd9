/*
 * Plugin whose Execute builds the path of ball.nc in the plugin directory, shows it in a message
 * box, then returns it as LoadFile with StartJob set.
 */
using norraRia.iPlugin;

namespace LoadFile {
    public class Load : IPlugin {
        public string Name {
            get { return "Load file"; }
        }

        public string Description {
            get { return "Load the file ball.nc"; }
        }

        public PluginResult Execute(PluginArgs aPluginArgs) {
            string filename = aPluginArgs.PluginDir + "\\ball.nc";
            // MessageBox.Show blocks until the user closes the box, so the result is returned only
            // after that.
            System.Windows.Forms.MessageBox.Show("Load file "+filename);
            return new PluginResult() {
                LoadFile = filename, StartJob = true
            };
        }
    }
}
