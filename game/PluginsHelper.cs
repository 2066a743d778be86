/// <summary>
/// Hands out the share and rate plug-in, made on first use.
/// </summary>
public class PluginsHelper {
	static SharePlugin plugin;
	
	public static SharePlugin GetPlugin() {
		if(plugin == null)
			plugin = new SharePlugin();
		return plugin;
	}
}
