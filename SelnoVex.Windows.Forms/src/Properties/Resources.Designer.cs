namespace SelnoVex.Windows.Forms.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up the toolbar and banner images.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("SelnoVex.Windows.Forms.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static System.Drawing.Bitmap GetBitmap(string name)
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static System.Drawing.Bitmap a23_20x20 => GetBitmap(nameof(a23_20x20));
        internal static System.Drawing.Bitmap a23_Email_verify_20x20 => GetBitmap(nameof(a23_Email_verify_20x20));
        internal static System.Drawing.Bitmap Stumbleupon_icon => GetBitmap(nameof(Stumbleupon_icon));
        internal static System.Drawing.Bitmap Loop_16 => GetBitmap(nameof(Loop_16));
        internal static System.Drawing.Bitmap comment_add_icon => GetBitmap(nameof(comment_add_icon));
        internal static System.Drawing.Bitmap top_logo => GetBitmap(nameof(top_logo));
        internal static System.Drawing.Bitmap top___slogan => GetBitmap(nameof(top___slogan));
    }
}
