namespace WMS.Ctrl.Properties
{
    using System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("WMS.Ctrl.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap delete
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("delete", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Copy
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Copy", resourceCulture); }
        }

        internal static System.Drawing.Bitmap CopyData
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CopyData", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TableMultiple
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TableMultiple", resourceCulture); }
        }

        internal static System.Drawing.Bitmap FixedTreu
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FixedTreu", resourceCulture); }
        }

        internal static System.Drawing.Bitmap tFixedFalse
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("tFixedFalse", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Footer
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Footer", resourceCulture); }
        }

        internal static System.Drawing.Bitmap AlignToGridHS
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("AlignToGridHS", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DeleteHS
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DeleteHS", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SaveAsWebPageHS
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SaveAsWebPageHS", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Find
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Find", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Formula
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Formula", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Book_openHS
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Book_openHS", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Book_angleHS
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Book_angleHS", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 未审核
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("未审核", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 已审核
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("已审核", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 审核未执行
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("审核未执行", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 审批中
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("审批中", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 未通过
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("未通过", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 已通过
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("已通过", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 作废
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("作废", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 驳回
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("驳回", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 关闭
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("关闭", resourceCulture); }
        }
    }
}
