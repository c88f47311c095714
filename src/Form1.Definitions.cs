/*
 * Holds the main form's state: a drawing bitmap, the colors for map fills, outlines, buttons and
 * option tabs, the active, hovered and target countries, the current continent, the game mode and
 * answer counters, the option-tab flags, shared configuration, and one field per form control.
 * Field initializers run before the constructor body, and that body is empty. So any field
 * declared without an initializer starts at its type's default: null, zero, false, the enum's zero
 * value, or Color.Empty.
 */
using System.Windows.Forms;
using System.Drawing;

namespace GeoJeu2015
{
    public partial class Form1 : Form
    {
        #region DEFINITION - VARIABLES

        /// <summary>
        /// Public and without an initializer, so it is null until some code assigns a bitmap to it.
        /// </summary>
        public Bitmap BM;

        // Init des couleurs et des variables anti-rebond
        private int _SizePen = 1;

        /// <summary>
        /// Map palette: background, default country fill, hovered-country fill and country outline,
        /// followed by the outline for the country to find in game mode.
        /// </summary>
        private Color _CouleurFond = Color.LightSteelBlue;
        private Color _CouleurFondParDefaut = Color.DarkCyan;
        private Color _CouleurFondPaysSurvole = Color.Maroon;
        private Color _CouleurContourDesPays = Color.DarkSlateGray;
        private Color _JeuContourPaysATrouver = Color.Black;
        /// <summary>
        /// Button colors come in ON, OFF and pointer-over variants; the score buttons repeat the
        /// same set with their own ON color.
        /// </summary>
        private Color _CouleurFondBoutonON = Color.LightSeaGreen;
        private Color _CouleurFondBoutonOFF = Color.LightGray;
        private Color _CouleurFondBoutonOVERON = Color.Silver;
        /// <summary>
        /// No initializer, so this color holds default(Color), which is Color.Empty, until
        /// something assigns it.
        /// </summary>
        private Color _CouleurFondBoutonOVEROFF;
        private Color _CouleurFondBoutonScoresON = Color.LightGreen;
        private Color _CouleurFondBoutonScoresOFF = Color.LightGray;
        private Color _CouleurFondBoutonScoresOVERON = Color.Silver;
        /// <summary>
        /// Like the other OVEROFF field, it starts as Color.Empty because it has no initializer.
        /// </summary>
        private Color _CouleurFondBoutonScoresOVEROFF;
        /// <summary>
        /// Option tab colors: grey when off, turquoise when on.
        /// </summary>
        private Color _CouleurOptionsOFF = Color.LightGray;
        private Color _CouleurOptionsON = Color.MediumTurquoise;

        /// <summary>
        /// Four turquoise shades, one per numbered state from 1 to 4.
        /// </summary>
        private Color _CouleurState1 = Color.DarkTurquoise;
        private Color _CouleurState2 = Color.PaleTurquoise;
        private Color _CouleurState3 = Color.MediumTurquoise;
        private Color _CouleurState4 = Color.Turquoise;

        // Pour le MENU ACCUEIL.
        private Color _CouleurStateDecors1 = Color.Lavender;
        /// <summary>
        /// The home-menu decor shades run from Lavender through Gainsboro and LightGray to Silver,
        /// matching the four numbered states above.
        /// </summary>
        private Color _CouleurStateDecors2 = Color.Gainsboro;
        private Color _CouleurStateDecors3 = Color.LightGray;
        private Color _CouleurStateDecors4 = Color.Silver;

        private Color _CouleurStateOptionUE = Color.CornflowerBlue;
        
        // Les variables pour les questions/réponses du mode jeu
        private Color _JeuCouleurFondPaysATrouver = Color.Cyan;
        /// <summary>
        /// Game-mode fills: one for a country already answered correctly and one for a country
        /// already missed; the target fill is the cyan declared just above.
        /// </summary>
        private Color _JeuCouleurFondPaysDejaReussi = Color.Chartreuse;
        private Color _JeuCouleurFondPaysDejaPerdu = Color.Red;

        /// <summary>
        /// The game mode starts at the no-game-in-progress value.
        /// </summary>
        private EModesDeJeu _ModeJeu = EModesDeJeu.T_PAS_DE_JEU_EN_COURS;

        /// <summary>
        /// Each country object and the continent object start as fresh instances, so none of them
        /// is null at construction.
        /// </summary>
        private ObjPays _MonPaysActif = new ObjPays();
        private ObjPays _MonPaysSurvole = new ObjPays();
        private ObjPays _JeuMonPaysATrouver = new ObjPays();
        private ObjContinent _MonContinentActif = new ObjContinent();

        /// <summary>
        /// True from the start, while the hover flag and the country index start at false and 0.
        /// </summary>
        private bool _ModeContinent = true;
        private bool _PaysSurvoleParSouris;
        private int _indPays;
        /// <summary>
        /// Starts at the enum's zero value, whatever EReferenceContinent declares as 0.
        /// </summary>
        private EReferenceContinent _indContinent;

        // ici c'est le jeu qui surcharge
        private int _JeuNombrePaysRestantATrouver;
        /// <summary>
        /// The target index and the right and wrong answer counters all start at 0.
        /// </summary>
        private int _JeuIndicePaysATrouver;
        private int _JeuNombreBonnesReponses;
        private int _JeuNombreMauvaisesReponses;
        /// <summary>
        /// A float, so the correct-answer rate can hold a fractional value; it starts at 0.
        /// </summary>
        private float _JeuPourcentageBonnesReponses;

        // Pour l'affichage des onglets
        private bool _bEtatlabelOptions;
        /// <summary>
        /// Tab display flags; all of them start false.
        /// </summary>
        private bool _bEtatlabelOptionMarquerRegions;
        private bool _bEtatlabelOptionIdentifierUE;

        // Configuration du jeu
        public CGlobalDonnees mesGlobalDonnees;

        /// <summary>
        /// Unlike the control fields below, this picture box is created by its initializer, so it
        /// is non-null at construction; the initializer sets no size, image or parent.
        /// </summary>
        private PictureBox pictureWorld = new PictureBox();

        #endregion DEFINITION - VARIABLES

        #region DEFINITION - CONTROLES

        /// <summary>
        /// Component container; like every control field after it, it has no initializer and is
        /// null once the constructor returns.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button buttonPaysSuivant;
        private Label labelPosXMax;
        private Label labelPosYMin;
        private Label labelPosYMax;
        private Label labelTextX;
        private Label labelTextY;
        private Label labelPosXMin;
        private Label labelNomPaysGauche;
        private Button buttonPaysPrecedent;
        private Label labelZoom;
        private Label labelNomContinent;
        private Label labelTextMouseY;
        private Label labelTextMouseX;
        private Label labelMouseY;
        private Label labelMouseX;
        private PictureBox pictureDrapeau;
        private Label labelNomPays;
        private Label labelNomCapitale;
        private Label labelNomSuperficie;
        private Label labelNomPopulation;
        private Label labelAmeriqueDuSud;
        private Label labelEurope;
        private Button buttonJeuCommencer;
        private Button buttonJeuStopper;
        /// <summary>
        /// Two list boxes, one for the possible countries and one for the results.
        /// </summary>
        private ListBox listPaysPossibles;
        private ListBox listResultats;
        private Label labelCouleurBleue;
        private Label labelCouleurVerte;
        private Label labelCouleurJaune;
        private Label labelCouleurGris;
        private Label labelAfficherContinent;
        private Label labelAfrique;
        private Label labelInfoContinent;
        private Label labelDebug;
        private Button buttonJeu20Pays;
        private Label labelAmeriqueDuNord;
        private Label labelTagSuperficie;
        private Label labelTagPopulation;
        private Label labelTagCapitale;
        private Label labelAsie;
        private Label labelOceanie;
        private Button buttonResetHighscores;
        private Label labelFranceRegions;
        private Label labelFranceDepartements;
        private PictureBox pictureBoxFrance;
        private PictureBox pictureBoxMonde;
        private Label labelFranceNewRegions;
        private Label labelOptionMarquerRegions;
        private PictureBox pictureBoxOptions;
        private Label labelOptions;
        private Label labelOptionIdentifierUE;
        private Label labelFranceVilles;
        private Label labelScores;
        private Label labelScoreAfriqueText;
        private Label labelScoreAfriqueValue;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        /// <summary>
        /// Each score entry is a group of four fields: a text label, a value label, a bar-graph
        /// picture and a marker picture. The group repeats for each continent and each France set.
        /// </summary>
        private PictureBox pictureScoreAfriqueBarGraph;
        private PictureBox pictureScoreAfriqueMarqueur;
        private Button buttonRetourAccueil;
        private PictureBox pictureScoreAmNordMarqueur;
        private PictureBox pictureScoreAmNordBarGraph;
        private Label labelScoreAmNordValue;
        private Label labelScoreAmNordText;
        private PictureBox pictureScoreAmSudMarqueur;
        private PictureBox pictureScoreAmSudBarGraph;
        private Label labelScoreAmSudValue;
        private Label labelScoreAmSudText;
        private PictureBox pictureScoreAsieMarqueur;
        private PictureBox pictureScoreAsieBarGraph;
        private Label labelScoreAsieValue;
        private Label labelScoreAsieText;
        private PictureBox pictureScoreEuropeMarqueur;
        private PictureBox pictureScoreEuropeBarGraph;
        private Label labelScoreEuropeValue;
        private Label labelScoreEuropeText;
        private PictureBox pictureScoreOceanieMarqueur;
        private PictureBox pictureScoreOceanieBarGraph;
        private Label labelScoreOceanieValue;
        private Label labelScoreOceanieText;
        private PictureBox pictureScoreFranceRegionsOldMarqueur;
        private PictureBox pictureScoreFranceRegionsOldBarGraph;
        private Label labelScoreFranceRegionsOldValue;
        private Label labelScoreFranceRegionsOldText;
        private PictureBox pictureScoreFranceRegionsNewMarqueur;
        private PictureBox pictureScoreFranceRegionsNewBarGraph;
        private Label labelScoreFranceRegionsNewValue;
        private Label labelScoreFranceRegionsNewText;
        private PictureBox pictureScoreDepartementsMarqueur;
        private PictureBox pictureScoreDepartementsBarGraph;
        private Label labelScoreDepartementsValue;
        private Label labelScoreDepartementsText;
        private PictureBox pictureScoreFranceVillesMarqueur;
        private PictureBox pictureScoreFranceVillesBarGraph;
        private Label labelScoreFranceVillesValue;
        private Label labelScoreFranceVillesText;
        private Label labelInfoSurCarte;
        /// <summary>
        /// Image lists for the score display, the color choices, the background choice and the
        /// internet label.
        /// </summary>
        private ImageList imageListPourScores;
        private ImageList imageListPourCouleurs;
        private ImageList imageListPourFond;
        private Label labelCouleurFond;
        private Label labelInformations;
        private Label labelTextInfos;
        private Label labelSiteInternet;
        private ImageList imageListInternet;
        /// <summary>
        /// Tooltip paired with the internet label.
        /// </summary>
        private ToolTip toolTipSiteInternet;
        private Label labelSourcesInfos;
        private Label labelResolution;

        #endregion DEFINITION - CONTROLES

        /// <summary>
        /// The body is empty, so construction only runs the field initializers above; every control
        /// field without one is still null when the constructor returns.
        /// </summary>
        public Form1()
        {
        }
    }
}
