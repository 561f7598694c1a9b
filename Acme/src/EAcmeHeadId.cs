/// <summary>
/// Head ids a new player can pick; the id names the head image ("PlayerHead/hd_01", ...).
/// </summary>
enum EAcmeHeadId
{
    Head_1 = 1,
    Head_2 = 2,
}
