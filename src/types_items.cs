/// <summary>
/// Item kinds used by item_selected and label_item to tag entries.
/// </summary>
enum types_items
{
    none,
    lbl,
    txtbox,
    picture,
    box
}
