using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GeoJeu2015
{
    //Objet continent
    public class ObjContinent
    {
        //Les informations que l'on veut sauvegarder sur le continent
        private string[] _NomContinent = new string[2];                 //Nom de base du continent et Nom anglais
        private string[] _NomValideContinent = new string[2];           //Nom valide du continent et Nom anglais
        private string _RegionsGerees;
        private string _SousRegionsGerees;
        private string _RegionsGereesEnglish;
        private string _SousRegionsGereesEnglish;
        private EReferenceContinent _RefContinent;
        private int _nNombrePays;
        private int _nNbPaysHorsLacs;
        private int _nNbPaysADecouvrir;     //le nbpays déduit des pays restant
        private int _nZoom;
        /// <summary>
        /// Starts at 0, so the info panel shows a 0 % score until a negative value is stored to
        /// mean not yet played. A score of 87.456 is shown as 87.46 %.
        /// </summary>
        private float _Highscore;
        private string[] _Informations = new string[5];             //un info à afficher dans les détails De l'objet continent
        private int _XMin, _XMax, _YMin, _YMax;
        private float _XMinZoom, _XMaxZoom, _YMinZoom, _YMaxZoom;
        public float CoefficientZoom;        
        public float PenContinent;

        //Les listes des pays rattachés au continent
        public List<ObjPays> liste_pays_du_continent = new List<ObjPays>();        //Objets Pays du continent
        
        //****************************************************
        //Le Nom du continent 
        //****************************************************
        //Sauvegarde du Nom du continent
        public void SetNomContinent(string Nom, string NomAnglais)
        {
            _NomContinent[0] = Nom;
            _NomContinent[1] = NomAnglais;
        }
        /// <summary>
        /// i is 0 for the base name and 1 for the English one. Any other index throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string GetNomContinent(int i)
        {
            return _NomContinent[i];
        }
        //Sauvegarde du Nom du continent valide à afficher
        public void SetNomValideContinent(string Nom, string NomAnglais)
        {
            _NomValideContinent[0] = Nom;
            _NomValideContinent[1] = NomAnglais;
        }
        public string GetNomValideContinent(int i)
        {
            return _NomValideContinent[i];
        }
        //****************************************************
        //Informations
        //****************************************************
        public void SetInformations(string Info1, string Info2, string Info3, string Info4, string Info5)
        {
            _Informations[0] = Info1;
            _Informations[1] = Info2;
            _Informations[2] = Info3;
            _Informations[3] = Info4;
            _Informations[4] = Info5;
        }
        /// <summary>
        /// i must be 0 to 4, matching the five values given to SetInformations.
        /// </summary>
        public string GetInformations(int i)
        {
            return _Informations[i];
        }
        //****************************************************

        //met à jour l'affichage des informations du continent
        public void MetAJourInformationsContinent(Label labelInfoContinent, Label labelNomContinent, Label labelPosXMax, Label labelPosXMin, Label labelPosYMax, Label labelPosYMin)
        {
            //Le nom du continent
            labelNomContinent.Text = _NomValideContinent[0];

            //les variables qui vont apparaître sur l'onglet des informations
            if (_Highscore >= 0)
                labelInfoContinent.Text = _NomValideContinent[0] + "\n" + _nNbPaysHorsLacs.ToString() + " pays (" + _nNbPaysADecouvrir.ToString() + " à découvrir)\n\nMeilleure performance : " + Math.Round(_Highscore, 2) + " %";
            else
                labelInfoContinent.Text = _NomValideContinent[0] + "\n" + _nNbPaysHorsLacs.ToString() + " pays (" + _nNbPaysADecouvrir.ToString() + " à découvrir)\n\n--- Jouer pour tester votre niveau ! ---";


            //les variables que l'utilisateur n'a pas à voir
            labelPosXMax.Text = _XMaxZoom.ToString();
            // Like the line above, these show the zoomed float bounds, not the integer ones.
            labelPosXMin.Text = _XMinZoom.ToString();
            labelPosYMax.Text = _YMaxZoom.ToString(); 
            labelPosYMin.Text = _YMinZoom.ToString();
        }
        //****************************************************

        //Sauvegarde des régions gérées par le continent
        public void SetRegionsGerees(string Nom)
        {
            _RegionsGerees = Nom;
        }
        //retour des régions gérées par le continent
        public string GetRegionsGerees()
        {
            return _RegionsGerees;
        }
        //Sauvegarde des sousrégions gérées par le continent
        public void SetSousRegionsGerees(string Nom)
        {
            _SousRegionsGerees = Nom;
        }
        //retour des sousrégions gérées par le continent
        public string GetSousRegionsGerees()
        {
            return _SousRegionsGerees;
        }
        //Sauvegarde des régions anglaises gérées par le continent
        public void SetRegionsGereesEnglish(string Nom)
        {
            _RegionsGereesEnglish = Nom;
        }
        //retour des régions anglaises gérées par le continent
        public string GetRegionsGereesEnglish()
        {
            return _RegionsGereesEnglish;
        }
        //Sauvegarde des sousrégions anglaises gérées par le continent
        public void SetSousRegionsGereesEnglish(string Nom)
        {
            _SousRegionsGereesEnglish = Nom;
        }
        //retour des sousrégions anglaises gérées par le continent
        public string GetSousRegionsGereesEnglish()
        {
            return _SousRegionsGereesEnglish;
        }
        //sauvegarde de la référence du continent
        public void SetRefContinent(EReferenceContinent RefCont)
        {
            _RefContinent = RefCont;
        }
        //retour de la référence du continent
        public EReferenceContinent GetRefContinent()
        {
            return _RefContinent;
        }
        //Sauvegarde du nombre de pays par continent
        public void SetNombrePays(int NbPays)
        {
            // Stored as given. Nothing here keeps it equal to liste_pays_du_continent.Count.
            _nNombrePays = NbPays;
        }
        //retour du nombre de pays du continent
        public int GetNombrePays()
        {
            return _nNombrePays;
        }

        //Sauvegarde du nombre de pays hors lacs par continent
        public void SetNombrePaysHorsLacs(int NbPays)
        {
            _nNbPaysHorsLacs = NbPays;
        }
        //retour du nombre de pays hors lacs du continent
        public int GetNombrePaysHorsLacs()
        {
            return _nNbPaysHorsLacs;
        }
        //Sauvegarde du nombre de pays par continent à découvrir
        public void SetNombrePaysADecouvrir(int NbPays)
        {
            _nNbPaysADecouvrir = NbPays;
        }
        //retour du nombre de pays du continent à découvrir
        public int GetNombrePaysADecouvrir()
        {
            return _nNbPaysADecouvrir;
        }
        //Sauvegarde des points minima et maxima
        public void SetPointXMin(int x) { _XMin = x; }
        /// <summary>
        /// No check is made that a minimum stays at or below its maximum.
        /// </summary>
        public void SetPointXMax(int x) { _XMax = x; }
        public void SetPointYMin(int x) { _YMin = x; }
        public void SetPointYMax(int x) { _YMax = x; }
        //retour des points minima et maxima
        public int GetPointXMin() { return _XMin; }
        public int GetPointXMax() { return _XMax; }
        public int GetPointYMin() { return _YMin; }
        public int GetPointYMax() { return _YMax; }
        //Sauvegarde des points minima et maxima
        public void SetPointXMinZoom(float x) { _XMinZoom = x; }
        public void SetPointXMaxZoom(float x) { _XMaxZoom = x; }
        public void SetPointYMinZoom(float x) { _YMinZoom = x; }
        public void SetPointYMaxZoom(float x) { _YMaxZoom = x; }
        //retour des points minima et maxima
        public float GetPointXMinZoom()  { return _XMinZoom; }
        public float GetPointXMaxZoom()  { return _XMaxZoom; }
        public float GetPointYMinZoom()  { return _YMinZoom; }
        public float GetPointYMaxZoom()  { return _YMaxZoom; }
        //Sauvegarde du zoom
        public void SetZoom(int y) { _nZoom = y; }
        //Retour du zoom
        public int GetZoom() { return _nZoom; }
        //Sauvegarde du résultat le plus élevé atteint par le joueur dans ce continent sur les différents modes de jeu
        public void SetHighscore(float z) { _Highscore = z; }
        //Retour du résultat le plus élevé
        public float GetHighscore() { return _Highscore; }
    }
    //********************************************************************************************************* 
    //*********************                         OBJFRONTIERE                       ********************** 
    //********************************************************************************************************* 
    public class ObjFrontiere
    {
        //Informations de la frontière
        private string _NomFrontiere;
        /// <summary>
        /// These lists are public and also returned by the getters, so callers can change the
        /// points directly.
        /// </summary>
        public List<Point> _ListeDePointsDeLaFrontiere = new List<Point>();
        public List<PointF> _ListeDePointsDeLaFrontiereZoom = new List<PointF>();
        private int _NombreDePoints;
        private int _XMin, _XMax, _YMin, _YMax;
        private ESensFrontiere _SensFrontiere;

        //Initialisation de la frontière
        public ObjFrontiere()
        {
        }
        //Sauvegarde du nom de la frontière
        public void SetNomFrontiere(string Nom)
        {
            _NomFrontiere = Nom;
        }
        //retour du nom de la frontière
        public string GetNomFrontiere()
        {
            return _NomFrontiere;
        }
        //Sauvegarde du sens
        public void SetSensFrontiere(ESensFrontiere Sens)
        {
            _SensFrontiere = Sens;
        }
        //retour du sens
        public ESensFrontiere GetSensFrontiere( )
        {
            return _SensFrontiere;
        }
        //Retour de la liste des Points de la frontière
        public List<Point> GetListeDePointsDeLaFrontiere()
        {
            // Returns the live list, not a copy. Changes made by the caller alter this frontier.
            return _ListeDePointsDeLaFrontiere;
        }
        //Sauvegarde de la liste entière de la frontière
        public void SetListeDePointsDeLaFrontiere(List<Point> Liste)
        {
            // Keeps the caller's list itself, so the caller's later changes show up here. If null
            // is stored, AddPointToFrontiere then throws NullReferenceException.
            _ListeDePointsDeLaFrontiere = Liste;
        }
        //Ajout d'un point à la liste de la frontière
        public void AddPointToFrontiere(Point point)
        {
            _ListeDePointsDeLaFrontiere.Add(point);
        }

        //Retour de la liste des Points de la frontière en System.Drawing.Pointf (Zoom)
        public List<PointF> GetListeDePointsDeLaFrontiereZoom()
        {
            // Returns the live zoom list, the same way as the plain point list.
            return _ListeDePointsDeLaFrontiereZoom;
        }
        //Sauvegarde de la liste entière de la frontière en System.Drawing.Pointf (Zoom)
        public void SetListeDePointsDeLaFrontiereZoom(List<PointF> ListeF)
        {
            _ListeDePointsDeLaFrontiereZoom = ListeF;
        }
        //Ajout d'un point à la liste de la frontière en System.Drawing.Pointf (Zoom)
        public void AddPointToFrontiereZoom(PointF pointf)
        {
            _ListeDePointsDeLaFrontiereZoom.Add(pointf);
        }

        //tout ce qui concerne le nombre de points et les valeurs minima et maxima pour les points 
        //Sauvegarde du nombre de points de la frontière
        public void SetNombrePoints(int val)
        {
            // Set separately from the point lists. Adding points does not update it.
            _NombreDePoints = val;
        }
        //retour du nombre de points de la frontière
        public int GetNombrePoints()
        {
            return _NombreDePoints;
        }
        //Sauvegarde des points minima et maxima
        public void SetPointXMin(int x) { _XMin = x; }
        public void SetPointXMax(int x) { _XMax = x; }
        public void SetPointYMin(int x) { _YMin = x; }
        public void SetPointYMax(int x) { _YMax = x; }
        //retour des points minima et maxima
        public int GetPointXMin() { return _XMin; }
        public int GetPointXMax() { return _XMax; }
        public int GetPointYMin() { return _YMin; }
        public int GetPointYMax() { return _YMax; }
    }

    //********************************************************************************************************* 
    //*********************                         OBJPAYS                       ********************** 
    //********************************************************************************************************* 
    //On considère un objet Pays, dont les attributs sont les informations du pays
    //
    //Peut également vérifier si une position de la souris est survolée par un pays
    //
    public class ObjPays
    {
        //Les informations que l'on veut sauvegarder sur le pays
        private string[] _NomPays = new string[2];                 //Nom de base du pays et Nom anglais
        private string[] _NomValidePays = new string[2];           //Nom valide du pays et Nom anglais
        private string[] _NomCapitale = new string[2];             //Nom de base de la capitale et Nom anglais
        private string[] _NomValideCapitale = new string[2];       //Nom valide de la capitale et Nom anglais
        private string _Superficie;
        private string _Population;
        /// <summary>
        /// Indexes 0 to 2, matching the three values given to SetInformations.
        /// </summary>
        private string[] _Informations = new string[3];             //un info à afficher dans les détails De l'objet pays
        private string[] _TypeCapitale = new string[2];
        private string[] _TypeInformation = new string[2];
        private int _NombrePoints,  _NombreFrontieres;
        private bool _Marquage;
        public float CoefficientZoom;
        /// <summary>
        /// The frontier list and the direction list below are filled by separate calls. Index i
        /// refers to the same frontier only if callers add to both in the same order.
        /// </summary>
        public List<ObjFrontiere> _ListeDesFrontieresDuPays = new List<ObjFrontiere>();
        public List<ESensFrontiere> _ListeDesSensDesFrontieresDuPays = new List<ESensFrontiere>();
        private List<List<Point>> _ListeDePointsDuPays = new List<List<Point>>();
        private List<List<PointF>> _ListeDePointsZoomDuPays = new List<List<PointF>>();
        /// <summary>
        /// Only this list is read by PointPasseAppartientauPays. The plain and zoom point lists
        /// take no part in hit testing.
        /// </summary>
        public List<List<PointF>> _ListePointsZoomDuPaysPourContinent = new List<List<PointF>>();
        //paramètres du rectangle qui encadre le pays + zoom
        private int _XMin,  _XMax,  _YMin,  _YMax;
        private float _DecalageHorizontal, _DecalageVertical;
        private float _XMinZoom, _XMaxZoom, _YMinZoom, _YMaxZoom;
        /// <summary>
        /// Both colours stay at -1 until their setter is called.
        /// </summary>
        private int _CouleurSpeciale = -1;
        private int _CouleurSpecialePourOptions = -1;
        public float _DecalageHDeLaFrontiereDuPays;
        public float _DecalageVDeLaFrontiereDuPays;
        //Types des pays et type de pays pour l'interface utilisateur
        public enum TypeDePays
        {
            R_READERREUR = -99,             //cas d'erreur
            R_READNEUTREPETIT = -4,         //Différents types de paramétrages du pays
            R_READDECORS1 = -31,
            R_READDECORS2 = -32,
            R_READDECORS3 = -33,
            R_READDECORS4 = -34,
            R_READLACS = -7,
            R_READNEUTRE = 0,
            R_READNEUTREDEP = 2,
            R_READNEUTREREG = 4
        }
        /// <summary>
        /// Defaults to R_READNEUTRE, the member equal to 0, until SetTypeDePays is called.
        /// </summary>
        private TypeDePays _TypeDePays;
        public enum TypeParticulierSouris
        {
            R_NON_SURVOLE_PAS_SOURIS = 0,               //pays par défaut, d'abord en non marqué par la souris, puis si la souris survole le pays
            R_SURVOLE_PAR_SOURIS = 1
        }
        /// <summary>
        /// Defaults to R_NON_SURVOLE_PAS_SOURIS, the member equal to 0.
        /// </summary>
        private TypeParticulierSouris _TypeParticulierSouris;

        //il y a des états possibles sur chaque pays dans le mode NORMAL de jeu
        public enum EtatPossibleModeJeu
        {
            R_RESTE_A_DECOUVRIR = 0,
            R_A_TROUVER = 1,                      //Le pays n'a pas encore été trouvé
            R_DEJA_REUSSI = 2,                       //Le pays a déjà été trouvé
            R_DEJA_PERDU = 3,                      //Le pays a déjà été perdu
            R_LACS = 4,
            R_DECORSTYPE1 = 5,
            R_DECORSTYPE2 = 6,
            R_DECORSTYPE3 = 7,
            R_DECORSTYPE4 = 8,
            R_PAYS_NON_INCLUS = 9
        }
        /// <summary>
        /// A new country starts as R_RESTE_A_DECOUVRIR, the member equal to 0.
        /// </summary>
        private EtatPossibleModeJeu _ParticulariteModeJeu;
        //Initialisation du pays
        public ObjPays()
        {
        }
        //Sauvegarde du Nom du pays 
        public void SetNomPays(string Nom, string NomAnglais)
        {
            _NomPays[0] = Nom;
            _NomPays[1] = NomAnglais;
        }
        //retour du Nom du pays
        public string GetNomPays(int i)
        {
            // i is 0 for the base name and 1 for the English one. The other paired getters follow
            // the same rule.
            return _NomPays[i];
        }
        //Sauvegarde du Nom du pays valide à afficher
        public void SetNomValidePays(string Nom, string NomAnglais)
        {
            _NomValidePays[0] = Nom;
            _NomValidePays[1] = NomAnglais;
        }
        //retour du Nom du pays valide
        public string GetNomValidePays(int i)
        {
            return _NomValidePays[i];
        }
        //Sauvegarde du Nom de la capitale du pays 
        public void SetNomCapitale(string Nom, string NomAnglais)
        {
            _NomCapitale[0] = Nom;
            _NomCapitale[1] = NomAnglais;
        }
        //retour du Nom de la capitale du pays
        public string GetNomCapitale(int i)
        {
            return _NomCapitale[i];
        }
        //Sauvegarde du Nom de la capitale du pays valide à afficher
        public void SetNomValideCapitale(string Nom, string NomAnglais)
        {
            _NomValideCapitale[0] = Nom;
            _NomValideCapitale[1] = NomAnglais;
        }

        //retour du Nom de la capitale du pays valide
        public string GetNomValideCapitale(int i)
        {
            return _NomValideCapitale[i];
        }
        //Sauvegarde de la superficie du pays
        public void SetSuperficie(string Superficie)
        {
            _Superficie = Superficie;
        }
        //retour de la superficie du pays 
        public string GetSuperficie()
        {
            return _Superficie;
        }
        //Sauvegarde de la Population du pays
        public void SetPopulation(string Population)
        {
            _Population = Population;
        }
        //retour de la Population du pays 
        public string GetPopulation()
        {
            return _Population;
        }
        //Sauvegarde des informations du pays
        public void SetInformations(string Info1,string Info2, string Info3)
        {
            _Informations[0] = Info1;
            _Informations[1] = Info2;
            _Informations[2] = Info3;
        }
        public string GetInformations(int i)
        {
            return _Informations[i];
        }
        //Sauvegarde des informations pour le type de capitale du pays
        public void SetTypeCapitale(string Info1, string Info2)
        {
            _TypeCapitale[0] = Info1;
            _TypeCapitale[1] = Info2;
        }
        public string GetTypeCapitale(int i)
        {
            return _TypeCapitale[i];
        }
        //Sauvegarde des informations pour le type de type du pays
        public void SetTypeInformation(string Info1, string Info2)
        {
            _TypeInformation[0] = Info1;
            _TypeInformation[1] = Info2;
        }
        //retour des informations
        public string GetTypeInformation(int i)
        {
            return _TypeInformation[i];
        }
        //FN PERMET DE SAVOIR le nombre de pts
        public void SetNombrePoints(int Nombre)
        {
            _NombrePoints = Nombre;
        }
        //retour du nombre de points
        public int GetNombrePoints()
        {
            return _NombrePoints;
        }
        //FN PERMET DE SAVOIR le nombre de frontières
        public void SetNombreFrontieres(int Nombre)
        {
            _NombreFrontieres = Nombre;
        }
        //retour du nombre de frontières
        public int GetNombreFrontieres()
        {
            return _NombreFrontieres;
        }
        //Sauvegarde du sens de la frontière du pays
        public void SetSensFrontiere(int i, ESensFrontiere Sens)
        {
            // Replaces an existing entry. i must be below the list count, otherwise
            // ArgumentOutOfRangeException is thrown. Use AddSensDeLaFrontiereToPays to append.
            _ListeDesSensDesFrontieresDuPays[i] = Sens;
        }
        //retour du sens de de la frontière du pays
        public ESensFrontiere GetSensFrontiere(int i)
        {
            // ElementAt throws ArgumentOutOfRangeException when i is not below the list count.
            return _ListeDesSensDesFrontieresDuPays.ElementAt(i);
        }
        //Ajout d'une frontiere à la liste du pays
        public void AddFrontiereToPays(ObjFrontiere frontiere)
        {
            // No matching direction is added here. Callers append it with
            // AddSensDeLaFrontiereToPays so both lists stay aligned.
            _ListeDesFrontieresDuPays.Add(frontiere);
        }
        //Ajout du sens d'une frontiere à la liste du pays
        public void AddSensDeLaFrontiereToPays(ESensFrontiere sens)
        {
            _ListeDesSensDesFrontieresDuPays.Add(sens);
        }
        //ajout du décalage H du continent pour la frontiere du pays
        public void AddDecalageHDeLaFrontiereToPays(float decalage)
        {
            // Replaces the previous offset; nothing is summed despite the Add prefix.
            _DecalageHDeLaFrontiereDuPays = decalage;
        }
        //ajout du décalage V du continent pour la frontiere du pays
        public void AddDecalageVDeLaFrontiereToPays(float decalage)
        {
            _DecalageVDeLaFrontiereDuPays = decalage;
        }
        //Ajout d'une liste de points + points Zoom à la liste des points du pays
        public void AddPointsToPays(List<Point> listeDePoints)
        {
            // Keeps a reference to the caller's list, so later changes to it show up in this
            // country.
            _ListeDePointsDuPays.Add(listeDePoints);
        }
        public void AddPointsToPaysZoomDuPays(List<PointF> listeDePoints)
        {
            _ListeDePointsZoomDuPays.Add(listeDePoints);
        }
        //faire une liste dédiée à l'objet continent
        public void AddPointsToPaysZoomDuPaysPourContinent(List<PointF> listeDePoints)
        {
            _ListePointsZoomDuPaysPourContinent.Add(listeDePoints);
        }

        //retour de la liste des points du pays
        public List<List<Point>> GetListeDePointsDuPays()
        {
            return _ListeDePointsDuPays;
        }
        //idem en zoom
        public List<List<PointF>> GetListeDePointsZoomDuPays()
        {
            return _ListeDePointsZoomDuPays;
        }
        //pour l'objet continent
        public List<List<PointF>> GetListeDePointsDuPaysZoomDuPaysPourContinent()
        {
            return _ListePointsZoomDuPaysPourContinent;
        }

        //FN PERMET RETOURNER la liste des Sens des Frontières du pays
        public List<ESensFrontiere> GetListeDesSensDesFrontieresDuPays()
        {
            return _ListeDesSensDesFrontieresDuPays;
        }
        //FN PERMET DE SAVOIR la couleur spéciale du pays
        public void SetCouleurSpeciale(int i)
        {
            _CouleurSpeciale = i;
        }
        //retour de la couleur spéciale
        public int GetCouleurSpeciale()
        {
            return _CouleurSpeciale;
        }
        //FN PERMET DE SAVOIR la couleur spécifique du pays lors de la présentation des pays dans les options
        public void SetCouleurSpecialePourOptions(int i)
        {
            _CouleurSpecialePourOptions = i;
        }
        //retour de la couleur spécifique pour les options
        public int GetCouleurSpecialePourOptions()
        {
            return _CouleurSpecialePourOptions;
        }
        //fonction qui permet de savoir si le pays survolé est à la position d'un point du pays
        public bool PointPasseAppartientauPays(float nX, float nY)
        {
            // Even-odd ray casting: a ray goes from (nX, nY) toward larger X, and each ring edge
            // it crosses flips p. All rings are tested together, so a point inside a hole ring
            // crosses one more edge and comes out false. The point must be in the same space as
            // the continent zoom points. With no rings, the result is false.
            double X = nX;
            double Y = nY;
            bool p = false;

            foreach (List<PointF> poly in _ListePointsZoomDuPaysPourContinent)
            {
                int c = poly.Count;

                // Example: for the square (0,0),(10,0),(10,10),(0,10) and the point (5,5), only
                // the two vertical edges straddle Y = 5. The edge at x = 10 is right of 5 and
                // flips p to true, while the edge at x = 0 is left of it, so the point is inside.
                // For (15,5), no straddling edge is at or right of 15 and the result is false.
                for (int j = 0; j < c; ++j)
                {
                    // i wraps to 0 after the last vertex, so each ring is closed without repeating
                    // its first point.
                    int i = j + 1 < c ? j + 1 : 0;
                    double x = poly[j].X, y = poly[j].Y;
                    double l = poly[i].X, m = poly[i].Y;
                    // Using >= on both ends puts a vertex lying exactly at Y on one side only.
                    // This way the two edges that share it are not both counted.
                    bool n = y >= Y, o = m >= Y;
                    // This also guarantees y != m, so the division in the crossing formula never
                    // divides by zero.
                    if (n != o) // inutile de vérifier un segment même partiellement situé en dehors de la bande horizontale
                    {
                        bool s = x >= X; // les extrémités du segment sont-elles à droite du point ?
                        // When the ends lie on opposite sides of X, the edge meets height Y at x =
                        // l + (Y - m)(x - l)/(y - m). That crossing counts only when it is at or
                        // right of X. For the edge (10,0) to (0,10) and Y = 5, the crossing is at
                        // x = 5.
                        if (s == l >= X) // les deux extrémités sont-elles du même côté ?
                            p ^= s; // xor permet d'intervertir sans condition
                        else
                            if (l - (m - Y) * (x - l) / (y - m) >= X)
                            {
                                p = !p; // on renverse quand on rencontre un segment approprié
                            }

                    }
                }

            }
            return p;
        }
        //met à jour l'affichage des informations du pays
        public void MetAJourInformationsPays(Label labelNomPays, Label labelPosXMax, Label labelPosXMin, Label labelPosYMax, Label labelPosYMin, string Zoom = "0")
        {
            //Le nom du pays
            labelNomPays.Text = _NomValidePays[0];

            //les variables que l'utilisateur n'a pas à voir
            if (Zoom == "0")
            {
                ////labels normaux
                labelPosXMax.Text = _XMax.ToString();
                labelPosXMin.Text = _XMin.ToString();
                labelPosYMax.Text = _YMax.ToString();
                labelPosYMin.Text = _YMin.ToString();
            }
            else
            { 
                ////labels zoom
                labelPosXMax.Text = _XMaxZoom.ToString();
                // This branch runs for any Zoom other than "0", including an empty string.
                labelPosXMin.Text = _XMinZoom.ToString();
                labelPosYMax.Text = _YMaxZoom.ToString();
                labelPosYMin.Text = _YMinZoom.ToString();
            }
        }
        //****************************************************
        //Marquage du pays
        //****************************************************
        //sauvegarde du marquage
        public void SetMarquage(bool flag)
        {
            _Marquage = flag;
        }
        //retour du marquage
        public bool GetMarquage()
        {
            return _Marquage;
        }
        //****************************************************

        //****************************************************
        //min et max et zoom du pays
        //****************************************************
        //Sauvegarde des points minima et maxima
        public void SetPointXMin(int x) { _XMin = x; }
        public void SetPointXMax(int x) { _XMax = x; }
        public void SetPointYMin(int x) { _YMin = x; }
        public void SetPointYMax(int x) { _YMax = x; }
        //retour des points minima et maxima
        public int GetPointXMin() { return _XMin; }
        public int GetPointXMax() { return _XMax; }
        public int GetPointYMin() { return _YMin; }
        public int GetPointYMax() { return _YMax; }
        //Sauvegarde des points décalages pour zoomer
        public void SetDecalageHorizontal(float x) { _DecalageHorizontal = x; }
        public void SetDecalageVertical(float x) { _DecalageVertical = x; }
        //retour des décalages
        public float GetDecalageHorizontal() { return _DecalageHorizontal; }
        public float GetDecalageVertical() { return _DecalageVertical; }
        //Sauvegarde des points minima et maxima zoom
        public void SetPointXMinZoom(float x) { _XMinZoom = x; }
        public void SetPointXMaxZoom(float x) { _XMaxZoom = x; }
        public void SetPointYMinZoom(float x) { _YMinZoom = x; }
        public void SetPointYMaxZoom(float x) { _YMaxZoom = x; }
        //retour des points minima et maxima zoom
        public float GetPointXMinZoom() { return _XMinZoom; }
        public float GetPointXMaxZoom() { return _XMaxZoom; }
        public float GetPointYMinZoom() { return _YMinZoom; }
        public float GetPointYMaxZoom() { return _YMaxZoom; }
        //****************************************************

        //****************************************************
        //Gestion de l'état du pays pour le programme
        //****************************************************
        //Sauvegarde du type de pays
        public void SetTypeDePays(TypeDePays Etat)
        {
            _TypeDePays = Etat;
        }
        //retour du type de pays 
        public TypeDePays GetTypeDePays()
        {
            return _TypeDePays;
        }
        //Sauvegarde du type de pays en fonction du passage de la souris
        public void SetTypeParticulier(TypeParticulierSouris Etat)
        {
            _TypeParticulierSouris = Etat;
        }
        //retour du type de pays  en fonction du passage de la souris
        public TypeParticulierSouris GetTypeParticulier()
        {
            return _TypeParticulierSouris;
        }

        //methode particulières pour indiquer l'état du pays dans le mode NORMAL
        public void SetParticulariteModeJeu(EtatPossibleModeJeu Etat)
        {
            _ParticulariteModeJeu = Etat;
        }
        //retour
        public EtatPossibleModeJeu GetParticulariteModeJeu()
        {
            return _ParticulariteModeJeu;
        }
    }
    /// <summary>
    /// Donnees is static, so every class reaches the same loaded data through Program.Donnees.
    /// </summary>
    internal static class Program
    {
        //On crée un objet qui va accueillir toutes les donnees du programme
        public static CGlobalDonnees Donnees;

        //le point d'entrée du programme
        [STAThread]
        public static void Main()
        {
            //On construit les données brutes
            Donnees = new CGlobalDonnees();

            //On charge les données dans le logiciel
            Donnees.LectureFichierGeoJeu();
            // Both settings must come before the first window of the application is created.
            // SetCompatibleTextRenderingDefault throws InvalidOperationException after that.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // LectureFichierGeoJeu has already run, so Form1 is built on loaded data. The call
            // blocks until Form1 closes.
            Application.Run(new Form1(Donnees));
        }
    }
}
