// Stands in for the ad service's banner: it shows no ad, it keeps whether one is asked for and where.

/// <summary>The edge of the screen the banner sits on.</summary>
public enum DockSide { Bottom }

public static class AdBanner
{
	public static bool Visible;
	public static DockSide Side;

	public static void Show(DockSide side)
	{
		Visible = true;
		Side = side;
	}

	public static void Hide()
	{
		Visible = false;
	}
}
