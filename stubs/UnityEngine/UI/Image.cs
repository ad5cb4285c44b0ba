// Stand-in for Unity's UI Image (UnityEngine.UI): nothing is drawn; only whether it is enabled.
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
	}
}
