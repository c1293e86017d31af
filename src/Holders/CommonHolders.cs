using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace App.Holders
{
    internal static partial class SentinelRaven
    {
        internal static string Apply(ResourceManager resources, string name) => resources.GetString(name);

        internal static string Invoke(ResourceManager resources, string name) => Apply(resources, name);

        internal static string Invoke(string first, string second) => string.Concat(first, second);
    }

    internal static partial class SharedStateHolder111
    {
        internal static object Apply(ResourceManager resources, string name) => resources.GetObject(name);
    }

    internal static partial class ImageCast
    {
        internal static Image CastToImage(object value) => value as Image;
    }

    internal static partial class ObjectArrayFactory
    {
        internal static object[] NewArray(int length) => new object[length];
    }

    internal static partial class StringArrayLength
    {
        internal static int GetLength(string[] values) => values.Length;
    }

    internal static partial class FormProvider
    {
        internal static Form Resolve(ApplicationHost host) => host.MainForm;

        internal static Form Invoke(ApplicationHost host) => Resolve(host);

        internal static Form Call(ApplicationHost host) => Resolve(host);
    }

    internal static partial class ListHolder
    {
        internal static void Invoke(IDisposable value) => value.Dispose();
    }

    internal static partial class SharedHolder003
    {
        internal static bool Call(string value) => string.IsNullOrEmpty(value);

        internal static bool Invoke(string value) => Call(value);
    }

    internal static partial class ObjectHolder060
    {
        /// <summary>
        /// The document the first launch opens: the blank PDF shipped beside App.exe.
        /// </summary>
        internal static string Payload = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VR1stlaunch.pdf");
    }
}
