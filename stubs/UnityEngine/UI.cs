/*
 * Stand-in for Unity's UI module (not Unity's code): the graphics, buttons, toggles and sliders
 * that the game's scripts read and write. A tap on a Button that is not interactable reaches no
 * handler (see EngineStandIn.Host.Tap).
 */
using System;

namespace UnityEngine.UI
{
    public interface ICanvasRaycastFilter
    {
        bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
    }

    public class Graphic : MonoBehaviour
    {
        public Color color { get; set; } = Color.white;

        /// <summary>The default fills one quad; the host's renderer calls it on a rebuild.</summary>
        [Obsolete("Use OnPopulateMesh(VertexHelper vh) instead.", false)]
        protected virtual void OnPopulateMesh(Mesh m) => m.vertexCount = 4;

        internal int Rebuild()
        {
            var mesh = new Mesh();
#pragma warning disable 618
            OnPopulateMesh(mesh);
#pragma warning restore 618
            return mesh.vertexCount;
        }
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }

    public class Selectable : MonoBehaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable { }

    public class Toggle : Selectable
    {
        public bool isOn { get; set; } = true;
    }

    public class Slider : Selectable
    {
        public float value { get; set; }
    }
}
