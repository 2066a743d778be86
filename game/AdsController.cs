/// <summary>
/// The ad banner shown during a run and hidden on the Home page.
/// </summary>
public class AdsController {
	public static void ShowBanner(DockSide side) {
		AdBanner.Show(side);
	}
	
	public static void HideBanner() {
		AdBanner.Hide();
	}
}
