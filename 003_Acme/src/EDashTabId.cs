/// <summary>
/// Page index of each dash tab, in the order DashPageScript adds the tabs.
/// </summary>
enum EDashTabId
{
    Shop = 0,
    Card = 1,
    PK = 2,
    Social = 3,
    ToDo = 4,
}
