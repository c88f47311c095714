/// <summary>
/// Liste des valeurs de sens des frontières possibles
/// </summary>

public enum ESensFrontiere
{
    /// <summary>
    /// The sign gives the role: positive is an outer border, negative cuts a hole. A magnitude of 2
    /// means the country is marked.
    /// </summary>
    SENS_NORMAL = 1,            //C'est la frontière principale du pays
    SENS_NORMALMARQUE = 2,      //C'est la frontière principale, le pays est à marquer
    SENS_INVERSE = -1,          //C'est la frontière substractive du pays, faire un trou dans le pays 
    SENS_INVERSEMARQUE = -2,    //c'est la frontière substractive du pays, mais le pays est à marquer, donc cela ne fait pas de trou
    SENS_ILE = 3
}
