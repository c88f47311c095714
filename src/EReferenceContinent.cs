/// <summary>
/// Reference number for each continent or map, values 0 to 9 with no gaps, held by ObjContinent.
/// </summary>
public enum EReferenceContinent
{
    T_AMSUD = 0,
    T_EUROPE = 1,
    T_AFRIQUE = 2,
    T_AMNORD = 3,
    T_ASIE = 4,
    T_OCEANIE = 5,
    T_FRANCEREG = 6,
    T_FRANCEDEP = 7,
    T_FRANCENEWREG = 8,
    T_FRANCEVILLES = 9,
}
