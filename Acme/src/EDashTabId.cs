/// <summary>
/// Page index of a dash tab, in the order DashPageScript adds the tabs (Shop, Card, PK, Social, ToDo).
/// </summary>
enum EDashTabId
{
    Social = 3,
}
