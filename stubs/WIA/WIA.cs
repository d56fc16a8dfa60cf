// Stand-in for a WIA scanner (a device): the WIA types that src/WIA/ICommonDialog.cs names. The
// "scanner" hands back the first picture file (by name) in the folder that the environment
// variable IOREG_SCANNER_DIR names; with none set, or no picture there, it behaves as WIA does
// with no scanner attached (a COMException, WIA_S_NO_DEVICE_AVAILABLE).
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace WIA
{
    public class Item
    {
        internal Item(string file) { File = file; }
        internal string File { get; private set; }
    }

    /// <summary>The items of a device, numbered from 1 as WIA numbers them.</summary>
    public class Items
    {
        readonly Item[] list;
        internal Items(Item[] list) { this.list = list; }
        public int Count { get { return list.Length; } }
        public Item this[object index] { get { return list[Convert.ToInt32(index) - 1]; } }
    }

    public class Device
    {
        internal Device(Item[] items) { Items = new Items(items); }
        public Items Items { get; private set; }
    }

    public class Vector
    {
        internal Vector(byte[] data) { BinaryData = data; }
        public object BinaryData { get; private set; }
    }

    /// <summary>The picture a transfer gives.</summary>
    public class ImageFile
    {
        internal ImageFile(string file)
        {
            FileData = new Vector(System.IO.File.ReadAllBytes(file));
        }
        public Vector FileData { get; private set; }
    }

    [ComVisible(true)]
    public class CommonDialogClass : ICommonDialog
    {
        public const int NoDeviceAvailable = unchecked((int)0x80210015);
        static readonly string[] pictures = { ".png", ".jpg", ".jpeg", ".bmp", ".gif", ".tif", ".tiff" };

        public Device ShowSelectDevice(WiaDeviceType DeviceType = WiaDeviceType.UnspecifiedDeviceType, bool AlwaysSelectDevice = false, bool CancelError = false)
        {
            string folder = Environment.GetEnvironmentVariable("IOREG_SCANNER_DIR");
            Item[] items = string.IsNullOrEmpty(folder) || !Directory.Exists(folder) ? new Item[0]
                : Directory.GetFiles(folder).Where(f => pictures.Contains(Path.GetExtension(f).ToLowerInvariant()))
                    .OrderBy(f => f, StringComparer.Ordinal).Select(f => new Item(f)).ToArray();
            if (items.Length == 0) throw new COMException("No WIA device of the selected type is available.", NoDeviceAvailable);
            return new Device(items);
        }

        public object ShowTransfer(Item Item, string FormatID = "{00000000-0000-0000-0000-000000000000}", bool CancelError = false)
        {
            return new ImageFile(Item.File);
        }
    }
}
