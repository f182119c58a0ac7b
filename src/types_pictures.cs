/// <summary>
/// Picture kinds stored as pic_type in box, line and picture items.
/// </summary>
enum types_pictures
{
    logo,
    seal,
    barcode,
    box
}
