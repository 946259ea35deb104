/*
 * Stand-in for Unity's UI package (UnityEngine.UI): the picture, text and slider members the game
 * uses. A picture or text prints when it changes.
 */
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        Sprite picture;
        bool visible = true;
        public Color color;

        public Sprite sprite
        {
            get { return picture; }
            set
            {
                if (value != picture)
                {
                    Engine.Print(name + " shows " + value?.name);
                }
                picture = value;
            }
        }

        public new bool enabled
        {
            get { return visible; }
            set
            {
                if (value != visible)
                {
                    Engine.Print(name + (value ? " shown" : " hidden"));
                }
                visible = value;
            }
        }
    }

    public class Text : Behaviour
    {
        string content = "";
        public int fontSize = 14;

        public string text
        {
            get { return content; }
            set
            {
                if (value != content)
                {
                    Engine.Print(name + " reads: " + value);
                }
                content = value;
            }
        }
    }

    public class Slider : Behaviour
    {
        /// <summary>
        /// A plain field in this stub, unlike Unity's Slider, which clamps value to its range and
        /// raises onValueChanged.
        /// </summary>
        public float value;
    }
}
