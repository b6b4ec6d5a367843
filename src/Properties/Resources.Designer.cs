namespace Brisalin.LANLEVO.PRD.Client.PMModule.Properties
{
    /// <summary>
    /// 模块的图片资源
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// 资源管理器
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager(
                        "Brisalin.LANLEVO.PRD.Client.PMModule.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 功能栏背景
        /// </summary>
        internal static global::System.Drawing.Bitmap functionbackground
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("functionbackground"); }
        }

        /// <summary>
        /// 背景
        /// </summary>
        internal static global::System.Drawing.Bitmap bg
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("bg"); }
        }
    }
}
