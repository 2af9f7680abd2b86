/*
 * A Graphic that clears its mesh, so it draws nothing.
 */
namespace UnityEngine.UI
{
	public class GraphicCast : Graphic
	{
		protected override void OnPopulateMesh(Mesh m)
		{
			m.Clear();
		}
	} 
}
