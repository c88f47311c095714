/// <summary>
/// No member has the value 0, so an unset EModesDeJeu field holds 0, which is not a named mode.
/// </summary>
public enum EModesDeJeu
{
    T_PAS_DE_JEU_EN_COURS = -1,         //si pas de jeu en cours
    T_MODE_GEOJEU_NORMAL = 1,           //Mode Normal de GeoJeu
    T_MODE_GEOJEU_20PAYS = 2            //Mode MiniPays de GeoJeu - -2 Vies et 20pays
}
