namespace WebVid.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("WebVid.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static global::System.Drawing.Bitmap Get(string name)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static global::System.Drawing.Bitmap back
        {
            get { return Get("back"); }
        }

        internal static global::System.Drawing.Bitmap Down
        {
            get { return Get("Down"); }
        }

        internal static global::System.Drawing.Bitmap no_sound
        {
            get { return Get("no_sound"); }
        }

        internal static global::System.Drawing.Bitmap play
        {
            get { return Get("play"); }
        }

        internal static global::System.Drawing.Bitmap play_h
        {
            get { return Get("play_h"); }
        }

        internal static global::System.Drawing.Bitmap radio_1
        {
            get { return Get("radio_1"); }
        }

        internal static global::System.Drawing.Bitmap radio_h
        {
            get { return Get("radio_h"); }
        }

        internal static global::System.Drawing.Bitmap screen_h
        {
            get { return Get("screen_h"); }
        }

        internal static global::System.Drawing.Bitmap search_h
        {
            get { return Get("search_h"); }
        }

        internal static global::System.Drawing.Bitmap sound
        {
            get { return Get("sound"); }
        }

        internal static global::System.Drawing.Bitmap tv
        {
            get { return Get("tv"); }
        }

        internal static global::System.Drawing.Bitmap tv_h
        {
            get { return Get("tv_h"); }
        }

        internal static global::System.Drawing.Bitmap Up
        {
            get { return Get("Up"); }
        }
    }
}
