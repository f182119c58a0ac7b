using System.Windows.Forms;

namespace encase_XS
{
    enum types_items { lbl = 0, txtbox = 1, picture = 2, barcode = 3, qrcode = 4, box = 5}
    enum types_pictures { logo = 0, barcode = 1, qrcode = 2}

    /// <summary>
    /// Selection entry: type picks the item list, idx indexes into it.
    /// </summary>
    struct item_selected
    {
        public types_items type;
        public int idx;
    }
}
