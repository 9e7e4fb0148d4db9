namespace zTimer.Properties
{
    /// <summary>
    /// The program's sounds, read from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("zTimer.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.IO.UnmanagedMemoryStream ring
        {
            get { return ResourceManager.GetStream("ring"); }
        }

        internal static global::System.IO.UnmanagedMemoryStream ringend
        {
            get { return ResourceManager.GetStream("ringend"); }
        }
    }
}
