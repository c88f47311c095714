/// <summary>
/// Text positions: each nonzero value is a separate power of two, so values can be combined
/// bitwise.
/// </summary>
enum E_PositionTexte
{
    E_NEUTRE = 0,
    E_TXTDROITE = 1,        //2 puissance 0
    E_TXTHAUT = 2,           //2 puissance 1
    E_TXTPETITHAUT = 4,      //2 puissance 2
    E_TXTGAUCHE = 8
}
