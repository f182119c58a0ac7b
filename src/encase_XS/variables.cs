using System.Windows.Forms;

namespace encase_XS
{
    /// <summary>
    /// Selection entry: type picks the item list, idx indexes into it.
    /// </summary>
    struct item_selected
    {
        public types_items type;
        public int idx;
    }
}
