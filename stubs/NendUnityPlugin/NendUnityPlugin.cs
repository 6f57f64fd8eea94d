// Stand-in for the parts of the nend ad plug-in that src/ uses and does not hold: a banner that
// prints what it would do, and the base of the layout parameters, which knows no base fields.
using UnityEngine;

namespace NendUnityPlugin.AD
{
	public class NendAdBanner : MonoBehaviour
	{
		public void Show() => Host.Print("banner nend shown");

		public void Hide() => Host.Print("banner nend hidden");
	}
}

namespace NendUnityPlugin.Layout
{
	internal class NendAdDefaultLayoutParams
	{
		internal virtual string Join(string delimiter) => "";
	}
}
