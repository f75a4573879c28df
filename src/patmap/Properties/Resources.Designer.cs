namespace patmap.Properties
{
    /// <summary>
    /// 画像リソースへのアクセス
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
                    resourceMan = new global::System.Resources.ResourceManager("patmap.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap expansion1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("expansion1"))); }
        }

        internal static global::System.Drawing.Bitmap reduction1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("reduction1"))); }
        }

        internal static global::System.Drawing.Bitmap title1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("title1"))); }
        }
    }
}
