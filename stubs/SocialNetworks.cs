// Stand-in for the share-sheet plug-in (SocialNetworks): prints what would be shared.
using System;

public static class SocialNetworks
{
	public static void ShareURL (string title, string url)
	{
		Console.WriteLine ("share " + title + ": " + url);
	}
}
