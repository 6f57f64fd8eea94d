// Stand-in for the SocialConnector share plug-in: prints what would be shared.
using System.IO;
using UnityEngine;

namespace SocialConnector
{
	public static class SocialConnector
	{
		public static void Share(string text, string url, string textureUrl) =>
			Host.Print("share " + text + " " + url + " " + textureUrl + " (" + new FileInfo(textureUrl).Length + " bytes)");
	}
}
