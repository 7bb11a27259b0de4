// Stand-in for Unity's UI components (UnityEngine.UI): the members that the project calls. Each
// change that a user would see prints one line.
using System;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        string value = "";

        public string text
        {
            get { return value; }
            set
            {
                if (this.value == value) return;
                this.value = value;
                Console.WriteLine(name + ": " + value);
            }
        }
    }

    public class InputField : Text
    {
    }

    public class Image : Component
    {
        Sprite image;

        public Sprite sprite
        {
            get { return image; }
            set
            {
                if (image == value) return;
                image = value;
                Console.WriteLine(name + ": sprite " + value.name);
            }
        }
    }

    public class Button : Component
    {
    }
}
