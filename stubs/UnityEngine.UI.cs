// Stand-in for Unity's UI package (namespace UnityEngine.UI): the Text that the scripts write.
namespace UnityEngine.UI {

	public class Text : Component {
		public string text;
	}
}
