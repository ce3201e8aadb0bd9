/*
 * Plugin contract: a name, a description, and Execute, which maps PluginArgs to a PluginResult.
 */
namespace norraRia.iPlugin
{
  public interface IPlugin
  {
    string Name { get; }

    string Description { get; }

    PluginResult Execute(PluginArgs args);

  }
}
