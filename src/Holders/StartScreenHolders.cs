using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Base;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;

namespace App.Holders
{
    internal static partial class SourceCatalog
    {
        internal static global::DockingHost Source;
    }

    internal static partial class CurrentTupleHolder
    {
        internal static ContentDocument Current;
    }

    internal static partial class ArgumentCache
    {
        internal static object[] Empty = new object[0];
    }
}
