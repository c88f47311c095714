namespace GeoJeu2015
{
    partial class Form1
    {
        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonPaysSuivant = new System.Windows.Forms.Button();
            this.labelPosXMax = new System.Windows.Forms.Label();
            this.labelPosYMin = new System.Windows.Forms.Label();
            this.labelPosYMax = new System.Windows.Forms.Label();
            this.labelTextX = new System.Windows.Forms.Label();
            this.labelTextY = new System.Windows.Forms.Label();
            this.labelPosXMin = new System.Windows.Forms.Label();
            this.labelNomPaysGauche = new System.Windows.Forms.Label();
            this.buttonPaysPrecedent = new System.Windows.Forms.Button();
            this.labelZoom = new System.Windows.Forms.Label();
            this.labelNomContinent = new System.Windows.Forms.Label();
            this.labelTextMouseY = new System.Windows.Forms.Label();
            this.labelTextMouseX = new System.Windows.Forms.Label();
            this.labelMouseY = new System.Windows.Forms.Label();
            this.labelMouseX = new System.Windows.Forms.Label();
            this.pictureDrapeau = new System.Windows.Forms.PictureBox();
            this.labelNomPays = new System.Windows.Forms.Label();
            this.labelNomCapitale = new System.Windows.Forms.Label();
            this.labelNomSuperficie = new System.Windows.Forms.Label();
            this.labelNomPopulation = new System.Windows.Forms.Label();
            this.labelAmeriqueDuSud = new System.Windows.Forms.Label();
            this.labelEurope = new System.Windows.Forms.Label();
            this.buttonJeuCommencer = new System.Windows.Forms.Button();
            this.buttonJeuStopper = new System.Windows.Forms.Button();
            this.listPaysPossibles = new System.Windows.Forms.ListBox();
            this.listResultats = new System.Windows.Forms.ListBox();
            this.labelCouleurBleue = new System.Windows.Forms.Label();
            this.labelCouleurVerte = new System.Windows.Forms.Label();
            this.labelCouleurJaune = new System.Windows.Forms.Label();
            this.labelCouleurGris = new System.Windows.Forms.Label();
            this.labelAfficherContinent = new System.Windows.Forms.Label();
            this.labelAfrique = new System.Windows.Forms.Label();
            this.labelInfoContinent = new System.Windows.Forms.Label();
            this.labelDebug = new System.Windows.Forms.Label();
            this.buttonJeu20Pays = new System.Windows.Forms.Button();
            this.labelAmeriqueDuNord = new System.Windows.Forms.Label();
            this.labelTagSuperficie = new System.Windows.Forms.Label();
            this.labelTagPopulation = new System.Windows.Forms.Label();
            this.labelTagCapitale = new System.Windows.Forms.Label();
            this.labelAsie = new System.Windows.Forms.Label();
            this.labelOceanie = new System.Windows.Forms.Label();
            this.buttonResetHighscores = new System.Windows.Forms.Button();
            this.labelFranceRegions = new System.Windows.Forms.Label();
            this.labelFranceDepartements = new System.Windows.Forms.Label();
            this.pictureBoxFrance = new System.Windows.Forms.PictureBox();
            this.pictureBoxMonde = new System.Windows.Forms.PictureBox();
            this.labelFranceNewRegions = new System.Windows.Forms.Label();
            this.labelOptionMarquerRegions = new System.Windows.Forms.Label();
            this.pictureBoxOptions = new System.Windows.Forms.PictureBox();
            this.labelOptions = new System.Windows.Forms.Label();
            this.labelOptionIdentifierUE = new System.Windows.Forms.Label();
            this.labelFranceVilles = new System.Windows.Forms.Label();
            this.labelScores = new System.Windows.Forms.Label();
            this.labelScoreAfriqueText = new System.Windows.Forms.Label();
            this.labelScoreAfriqueValue = new System.Windows.Forms.Label();
            this.pictureScoreAfriqueBarGraph = new System.Windows.Forms.PictureBox();
            this.pictureScoreAfriqueMarqueur = new System.Windows.Forms.PictureBox();
            this.buttonRetourAccueil = new System.Windows.Forms.Button();
            this.pictureScoreAmNordMarqueur = new System.Windows.Forms.PictureBox();
            this.pictureScoreAmNordBarGraph = new System.Windows.Forms.PictureBox();
            this.labelScoreAmNordValue = new System.Windows.Forms.Label();
            this.labelScoreAmNordText = new System.Windows.Forms.Label();
            this.pictureScoreAmSudMarqueur = new System.Windows.Forms.PictureBox();
            this.pictureScoreAmSudBarGraph = new System.Windows.Forms.PictureBox();
            this.labelScoreAmSudValue = new System.Windows.Forms.Label();
            this.labelScoreAmSudText = new System.Windows.Forms.Label();
            this.pictureScoreAsieMarqueur = new System.Windows.Forms.PictureBox();
            this.pictureScoreAsieBarGraph = new System.Windows.Forms.PictureBox();
            this.labelScoreAsieValue = new System.Windows.Forms.Label();
            this.labelScoreAsieText = new System.Windows.Forms.Label();
            this.pictureScoreEuropeMarqueur = new System.Windows.Forms.PictureBox();
            this.pictureScoreEuropeBarGraph = new System.Windows.Forms.PictureBox();
            this.labelScoreEuropeValue = new System.Windows.Forms.Label();
            this.labelScoreEuropeText = new System.Windows.Forms.Label();
            this.pictureScoreOceanieMarqueur = new System.Windows.Forms.PictureBox();
            this.pictureScoreOceanieBarGraph = new System.Windows.Forms.PictureBox();
            this.labelScoreOceanieValue = new System.Windows.Forms.Label();
            this.labelScoreOceanieText = new System.Windows.Forms.Label();
            this.pictureScoreFranceRegionsOldMarqueur = new System.Windows.Forms.PictureBox();
            this.pictureScoreFranceRegionsOldBarGraph = new System.Windows.Forms.PictureBox();
            this.labelScoreFranceRegionsOldValue = new System.Windows.Forms.Label();
            this.labelScoreFranceRegionsOldText = new System.Windows.Forms.Label();
            this.pictureScoreFranceRegionsNewMarqueur = new System.Windows.Forms.PictureBox();
            this.pictureScoreFranceRegionsNewBarGraph = new System.Windows.Forms.PictureBox();
            this.labelScoreFranceRegionsNewValue = new System.Windows.Forms.Label();
            this.labelScoreFranceRegionsNewText = new System.Windows.Forms.Label();
            this.pictureScoreDepartementsMarqueur = new System.Windows.Forms.PictureBox();
            this.pictureScoreDepartementsBarGraph = new System.Windows.Forms.PictureBox();
            this.labelScoreDepartementsValue = new System.Windows.Forms.Label();
            this.labelScoreDepartementsText = new System.Windows.Forms.Label();
            this.pictureScoreFranceVillesMarqueur = new System.Windows.Forms.PictureBox();
            this.pictureScoreFranceVillesBarGraph = new System.Windows.Forms.PictureBox();
            this.labelScoreFranceVillesValue = new System.Windows.Forms.Label();
            this.labelScoreFranceVillesText = new System.Windows.Forms.Label();
            this.labelInfoSurCarte = new System.Windows.Forms.Label();
            this.labelCouleurFond = new System.Windows.Forms.Label();
            this.labelInformations = new System.Windows.Forms.Label();
            this.labelTextInfos = new System.Windows.Forms.Label();
            this.labelSiteInternet = new System.Windows.Forms.Label();
            this.labelSourcesInfos = new System.Windows.Forms.Label();
            this.labelResolution = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonPaysSuivant
            // 
            this.buttonPaysSuivant.Location = new System.Drawing.Point(1180, 490);
            this.buttonPaysSuivant.Name = "buttonPaysSuivant";
            this.buttonPaysSuivant.Size = new System.Drawing.Size(90, 25);
            this.buttonPaysSuivant.Text = "Suivant";
            this.buttonPaysSuivant.Click += new System.EventHandler(this.buttonPaysSuivant_Click);
            // 
            // labelPosXMax
            // 
            this.labelPosXMax.AutoSize = true;
            this.labelPosXMax.Location = new System.Drawing.Point(1170, 395);
            this.labelPosXMax.Name = "labelPosXMax";
            // 
            // labelPosYMin
            // 
            this.labelPosYMin.AutoSize = true;
            this.labelPosYMin.Location = new System.Drawing.Point(1110, 415);
            this.labelPosYMin.Name = "labelPosYMin";
            // 
            // labelPosYMax
            // 
            this.labelPosYMax.AutoSize = true;
            this.labelPosYMax.Location = new System.Drawing.Point(1170, 415);
            this.labelPosYMax.Name = "labelPosYMax";
            // 
            // labelTextX
            // 
            this.labelTextX.AutoSize = true;
            this.labelTextX.Location = new System.Drawing.Point(1080, 395);
            this.labelTextX.Name = "labelTextX";
            this.labelTextX.Text = "X";
            // 
            // labelTextY
            // 
            this.labelTextY.AutoSize = true;
            this.labelTextY.Location = new System.Drawing.Point(1080, 415);
            this.labelTextY.Name = "labelTextY";
            this.labelTextY.Text = "Y";
            // 
            // labelPosXMin
            // 
            this.labelPosXMin.AutoSize = true;
            this.labelPosXMin.Location = new System.Drawing.Point(1110, 395);
            this.labelPosXMin.Name = "labelPosXMin";
            // 
            // labelNomPaysGauche
            // 
            this.labelNomPaysGauche.AutoSize = true;
            this.labelNomPaysGauche.Location = new System.Drawing.Point(1080, 370);
            this.labelNomPaysGauche.Name = "labelNomPaysGauche";
            // 
            // buttonPaysPrecedent
            // 
            this.buttonPaysPrecedent.Location = new System.Drawing.Point(1080, 490);
            this.buttonPaysPrecedent.Name = "buttonPaysPrecedent";
            this.buttonPaysPrecedent.Size = new System.Drawing.Size(90, 25);
            this.buttonPaysPrecedent.Text = "Précédent";
            this.buttonPaysPrecedent.Click += new System.EventHandler(this.buttonPrecedent_Click);
            // 
            // labelZoom
            // 
            this.labelZoom.Name = "labelZoom";
            this.labelZoom.Click += new System.EventHandler(this.labelZoom_Click);
            // 
            // labelNomContinent
            // 
            this.labelNomContinent.AutoSize = true;
            this.labelNomContinent.Location = new System.Drawing.Point(1080, 350);
            this.labelNomContinent.Name = "labelNomContinent";
            // 
            // labelTextMouseY
            // 
            this.labelTextMouseY.AutoSize = true;
            this.labelTextMouseY.Location = new System.Drawing.Point(1080, 460);
            this.labelTextMouseY.Name = "labelTextMouseY";
            this.labelTextMouseY.Text = "Souris Y";
            // 
            // labelTextMouseX
            // 
            this.labelTextMouseX.AutoSize = true;
            this.labelTextMouseX.Location = new System.Drawing.Point(1080, 440);
            this.labelTextMouseX.Name = "labelTextMouseX";
            this.labelTextMouseX.Text = "Souris X";
            // 
            // labelMouseY
            // 
            this.labelMouseY.AutoSize = true;
            this.labelMouseY.Location = new System.Drawing.Point(1170, 460);
            this.labelMouseY.Name = "labelMouseY";
            // 
            // labelMouseX
            // 
            this.labelMouseX.AutoSize = true;
            this.labelMouseX.Location = new System.Drawing.Point(1170, 440);
            this.labelMouseX.Name = "labelMouseX";
            // 
            // pictureDrapeau
            // 
            this.pictureDrapeau.Name = "pictureDrapeau";
            this.pictureDrapeau.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // labelNomPays
            // 
            this.labelNomPays.AutoSize = true;
            this.labelNomPays.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.labelNomPays.Name = "labelNomPays";
            // 
            // labelNomCapitale
            // 
            this.labelNomCapitale.AutoSize = true;
            this.labelNomCapitale.Name = "labelNomCapitale";
            // 
            // labelNomSuperficie
            // 
            this.labelNomSuperficie.AutoSize = true;
            this.labelNomSuperficie.Name = "labelNomSuperficie";
            // 
            // labelNomPopulation
            // 
            this.labelNomPopulation.AutoSize = true;
            this.labelNomPopulation.Name = "labelNomPopulation";
            // 
            // labelAmeriqueDuSud
            // 
            this.labelAmeriqueDuSud.Name = "labelAmeriqueDuSud";
            this.labelAmeriqueDuSud.Click += new System.EventHandler(this.labelAmeriqueDuSud_Click);
            this.labelAmeriqueDuSud.MouseEnter += new System.EventHandler(this.labelAmeriqueDuSud_MouseEnter);
            this.labelAmeriqueDuSud.MouseLeave += new System.EventHandler(this.labelAmeriqueDuSud_MouseLeave);
            // 
            // labelEurope
            // 
            this.labelEurope.Name = "labelEurope";
            this.labelEurope.Click += new System.EventHandler(this.labelEurope_Click);
            this.labelEurope.MouseEnter += new System.EventHandler(this.labelEurope_MouseEnter);
            this.labelEurope.MouseLeave += new System.EventHandler(this.labelEurope_MouseLeave);
            // 
            // buttonJeuCommencer
            // 
            this.buttonJeuCommencer.Name = "buttonJeuCommencer";
            this.buttonJeuCommencer.Click += new System.EventHandler(this.buttonJouer_Click);
            // 
            // buttonJeuStopper
            // 
            this.buttonJeuStopper.BackColor = System.Drawing.Color.Firebrick;
            this.buttonJeuStopper.Name = "buttonJeuStopper";
            this.buttonJeuStopper.Click += new System.EventHandler(this.buttonJeuStopper_Click);
            // 
            // listPaysPossibles
            // 
            this.listPaysPossibles.Name = "listPaysPossibles";
            this.listPaysPossibles.SelectedIndexChanged += new System.EventHandler(this.listPaysPossibles_SelectedIndexChanged);
            // 
            // listResultats
            // 
            this.listResultats.Name = "listResultats";
            // 
            // labelCouleurBleue
            // 
            this.labelCouleurBleue.Image = global::GeoJeu2015.Properties.Resources.CouleursBleues;
            this.labelCouleurBleue.Name = "labelCouleurBleue";
            this.labelCouleurBleue.Click += new System.EventHandler(this.labelCouleurBleue_Click);
            // 
            // labelCouleurVerte
            // 
            this.labelCouleurVerte.Image = global::GeoJeu2015.Properties.Resources.CouleursVertes;
            this.labelCouleurVerte.Name = "labelCouleurVerte";
            this.labelCouleurVerte.Click += new System.EventHandler(this.labelCouleurVerte_Click);
            // 
            // labelCouleurJaune
            // 
            this.labelCouleurJaune.Image = global::GeoJeu2015.Properties.Resources.CouleursJaunes1;
            this.labelCouleurJaune.Name = "labelCouleurJaune";
            this.labelCouleurJaune.Click += new System.EventHandler(this.labelCouleurJaune_Click);
            // 
            // labelCouleurGris
            // 
            this.labelCouleurGris.Image = global::GeoJeu2015.Properties.Resources.CouleursGrises1;
            this.labelCouleurGris.Name = "labelCouleurGris";
            this.labelCouleurGris.Click += new System.EventHandler(this.labelCouleurGris_Click);
            // 
            // labelAfficherContinent
            // 
            this.labelAfficherContinent.Name = "labelAfficherContinent";
            this.labelAfficherContinent.Click += new System.EventHandler(this.labelAfficherContinent_Click);
            // 
            // labelAfrique
            // 
            this.labelAfrique.Name = "labelAfrique";
            this.labelAfrique.Click += new System.EventHandler(this.labelAfrique_Click);
            this.labelAfrique.MouseEnter += new System.EventHandler(this.labelAfrique_MouseEnter);
            this.labelAfrique.MouseLeave += new System.EventHandler(this.labelAfrique_MouseLeave);
            // 
            // labelInfoContinent
            // 
            this.labelInfoContinent.AutoSize = true;
            this.labelInfoContinent.Name = "labelInfoContinent";
            // 
            // labelDebug
            // 
            this.labelDebug.Name = "labelDebug";
            this.labelDebug.Text = "Debug";
            this.labelDebug.Click += new System.EventHandler(this.labelDebug_Click);
            // 
            // buttonJeu20Pays
            // 
            this.buttonJeu20Pays.Name = "buttonJeu20Pays";
            this.buttonJeu20Pays.Click += new System.EventHandler(this.buttonJeu20Pays_Click);
            // 
            // labelAmeriqueDuNord
            // 
            this.labelAmeriqueDuNord.Name = "labelAmeriqueDuNord";
            this.labelAmeriqueDuNord.Click += new System.EventHandler(this.labelAmeriqueDuNord_Click);
            this.labelAmeriqueDuNord.MouseEnter += new System.EventHandler(this.labelAmeriqueDuNord_MouseEnter);
            this.labelAmeriqueDuNord.MouseLeave += new System.EventHandler(this.labelAmeriqueDuNord_MouseLeave);
            // 
            // labelTagSuperficie
            // 
            this.labelTagSuperficie.AutoSize = true;
            this.labelTagSuperficie.Name = "labelTagSuperficie";
            // 
            // labelTagPopulation
            // 
            this.labelTagPopulation.AutoSize = true;
            this.labelTagPopulation.Name = "labelTagPopulation";
            // 
            // labelTagCapitale
            // 
            this.labelTagCapitale.AutoSize = true;
            this.labelTagCapitale.Name = "labelTagCapitale";
            // 
            // labelAsie
            // 
            this.labelAsie.Name = "labelAsie";
            this.labelAsie.Click += new System.EventHandler(this.labelAsie_Click);
            this.labelAsie.MouseEnter += new System.EventHandler(this.labelAsie_MouseEnter);
            this.labelAsie.MouseLeave += new System.EventHandler(this.labelAsie_MouseLeave);
            // 
            // labelOceanie
            // 
            this.labelOceanie.Name = "labelOceanie";
            this.labelOceanie.Click += new System.EventHandler(this.labelOceanie_Click);
            this.labelOceanie.MouseEnter += new System.EventHandler(this.labelOceanie_MouseEnter);
            this.labelOceanie.MouseLeave += new System.EventHandler(this.labelOceanie_MouseLeave);
            // 
            // buttonResetHighscores
            // 
            this.buttonResetHighscores.Name = "buttonResetHighscores";
            this.buttonResetHighscores.Text = "Effacer les records";
            this.buttonResetHighscores.Click += new System.EventHandler(this.buttonResetHighscores_Click);
            // 
            // labelFranceRegions
            // 
            this.labelFranceRegions.Name = "labelFranceRegions";
            this.labelFranceRegions.Click += new System.EventHandler(this.labelFranceRegions_Click);
            this.labelFranceRegions.MouseEnter += new System.EventHandler(this.labelFranceRegions_MouseEnter);
            this.labelFranceRegions.MouseLeave += new System.EventHandler(this.labelFranceRegions_MouseLeave);
            // 
            // labelFranceDepartements
            // 
            this.labelFranceDepartements.Name = "labelFranceDepartements";
            this.labelFranceDepartements.Click += new System.EventHandler(this.labelFranceDepartements_Click);
            this.labelFranceDepartements.MouseEnter += new System.EventHandler(this.labelFranceDepartements_MouseEnter);
            this.labelFranceDepartements.MouseLeave += new System.EventHandler(this.labelFranceDepartements_MouseLeave);
            // 
            // pictureBoxFrance
            // 
            this.pictureBoxFrance.Image = global::GeoJeu2015.Properties.Resources.FranceLogo1;
            this.pictureBoxFrance.Name = "pictureBoxFrance";
            this.pictureBoxFrance.Size = new System.Drawing.Size(64, 64);
            // 
            // pictureBoxMonde
            // 
            this.pictureBoxMonde.Image = global::GeoJeu2015.Properties.Resources.MondeLogo;
            this.pictureBoxMonde.Name = "pictureBoxMonde";
            this.pictureBoxMonde.Size = new System.Drawing.Size(64, 64);
            // 
            // labelFranceNewRegions
            // 
            this.labelFranceNewRegions.Name = "labelFranceNewRegions";
            this.labelFranceNewRegions.Click += new System.EventHandler(this.labelFranceNewRegions_Click);
            this.labelFranceNewRegions.MouseEnter += new System.EventHandler(this.labelFranceNewRegions_MouseEnter);
            this.labelFranceNewRegions.MouseLeave += new System.EventHandler(this.labelFranceNewRegions_MouseLeave);
            // 
            // labelOptionMarquerRegions
            // 
            this.labelOptionMarquerRegions.Name = "labelOptionMarquerRegions";
            this.labelOptionMarquerRegions.Click += new System.EventHandler(this.labelMarquerRegions_Click);
            this.labelOptionMarquerRegions.MouseEnter += new System.EventHandler(this.labelOptionMarquerRegions_MouseEnter);
            this.labelOptionMarquerRegions.MouseLeave += new System.EventHandler(this.labelOptionMarquerRegions_MouseLeave);
            // 
            // pictureBoxOptions
            // 
            this.pictureBoxOptions.Image = global::GeoJeu2015.Properties.Resources.OptionsLogo;
            this.pictureBoxOptions.Name = "pictureBoxOptions";
            this.pictureBoxOptions.Size = new System.Drawing.Size(48, 48);
            // 
            // labelOptions
            // 
            this.labelOptions.Name = "labelOptions";
            // 
            // labelOptionIdentifierUE
            // 
            this.labelOptionIdentifierUE.Name = "labelOptionIdentifierUE";
            this.labelOptionIdentifierUE.Click += new System.EventHandler(this.labelIdentifierUE_Click);
            this.labelOptionIdentifierUE.MouseEnter += new System.EventHandler(this.labelOptionIdentifierUE_MouseEnter);
            this.labelOptionIdentifierUE.MouseLeave += new System.EventHandler(this.labelOptionIdentifierUE_MouseLeave);
            // 
            // labelFranceVilles
            // 
            this.labelFranceVilles.Name = "labelFranceVilles";
            this.labelFranceVilles.Click += new System.EventHandler(this.labelFranceVilles_Click);
            this.labelFranceVilles.MouseEnter += new System.EventHandler(this.labelFranceVilles_MouseEnter);
            this.labelFranceVilles.MouseLeave += new System.EventHandler(this.labelFranceVilles_MouseLeave);
            // 
            // labelScores
            // 
            this.labelScores.Name = "labelScores";
            this.labelScores.Click += new System.EventHandler(this.labelScores_Click);
            // 
            // labelScoreAfriqueText
            // 
            this.labelScoreAfriqueText.Name = "labelScoreAfriqueText";
            // 
            // labelScoreAfriqueValue
            // 
            this.labelScoreAfriqueValue.Name = "labelScoreAfriqueValue";
            // 
            // pictureScoreAfriqueBarGraph
            // 
            this.pictureScoreAfriqueBarGraph.BackColor = System.Drawing.Color.Silver;
            this.pictureScoreAfriqueBarGraph.Name = "pictureScoreAfriqueBarGraph";
            // 
            // pictureScoreAfriqueMarqueur
            // 
            this.pictureScoreAfriqueMarqueur.BackColor = System.Drawing.Color.DarkRed;
            this.pictureScoreAfriqueMarqueur.Name = "pictureScoreAfriqueMarqueur";
            // 
            // buttonRetourAccueil
            // 
            this.buttonRetourAccueil.Name = "buttonRetourAccueil";
            this.buttonRetourAccueil.Text = "Retour";
            this.buttonRetourAccueil.Click += new System.EventHandler(this.buttonRetourAccueil_Click);
            // 
            // pictureScoreAmNordMarqueur
            // 
            this.pictureScoreAmNordMarqueur.BackColor = System.Drawing.Color.DarkRed;
            this.pictureScoreAmNordMarqueur.Name = "pictureScoreAmNordMarqueur";
            // 
            // pictureScoreAmNordBarGraph
            // 
            this.pictureScoreAmNordBarGraph.BackColor = System.Drawing.Color.Silver;
            this.pictureScoreAmNordBarGraph.Name = "pictureScoreAmNordBarGraph";
            // 
            // labelScoreAmNordValue
            // 
            this.labelScoreAmNordValue.Name = "labelScoreAmNordValue";
            // 
            // labelScoreAmNordText
            // 
            this.labelScoreAmNordText.Name = "labelScoreAmNordText";
            // 
            // pictureScoreAmSudMarqueur
            // 
            this.pictureScoreAmSudMarqueur.BackColor = System.Drawing.Color.DarkRed;
            this.pictureScoreAmSudMarqueur.Name = "pictureScoreAmSudMarqueur";
            // 
            // pictureScoreAmSudBarGraph
            // 
            this.pictureScoreAmSudBarGraph.BackColor = System.Drawing.Color.Silver;
            this.pictureScoreAmSudBarGraph.Name = "pictureScoreAmSudBarGraph";
            // 
            // labelScoreAmSudValue
            // 
            this.labelScoreAmSudValue.Name = "labelScoreAmSudValue";
            // 
            // labelScoreAmSudText
            // 
            this.labelScoreAmSudText.Name = "labelScoreAmSudText";
            // 
            // pictureScoreAsieMarqueur
            // 
            this.pictureScoreAsieMarqueur.BackColor = System.Drawing.Color.DarkRed;
            this.pictureScoreAsieMarqueur.Name = "pictureScoreAsieMarqueur";
            // 
            // pictureScoreAsieBarGraph
            // 
            this.pictureScoreAsieBarGraph.BackColor = System.Drawing.Color.Silver;
            this.pictureScoreAsieBarGraph.Name = "pictureScoreAsieBarGraph";
            // 
            // labelScoreAsieValue
            // 
            this.labelScoreAsieValue.Name = "labelScoreAsieValue";
            // 
            // labelScoreAsieText
            // 
            this.labelScoreAsieText.Name = "labelScoreAsieText";
            // 
            // pictureScoreEuropeMarqueur
            // 
            this.pictureScoreEuropeMarqueur.BackColor = System.Drawing.Color.DarkRed;
            this.pictureScoreEuropeMarqueur.Name = "pictureScoreEuropeMarqueur";
            // 
            // pictureScoreEuropeBarGraph
            // 
            this.pictureScoreEuropeBarGraph.BackColor = System.Drawing.Color.Silver;
            this.pictureScoreEuropeBarGraph.Name = "pictureScoreEuropeBarGraph";
            // 
            // labelScoreEuropeValue
            // 
            this.labelScoreEuropeValue.Name = "labelScoreEuropeValue";
            // 
            // labelScoreEuropeText
            // 
            this.labelScoreEuropeText.Name = "labelScoreEuropeText";
            // 
            // pictureScoreOceanieMarqueur
            // 
            this.pictureScoreOceanieMarqueur.BackColor = System.Drawing.Color.DarkRed;
            this.pictureScoreOceanieMarqueur.Name = "pictureScoreOceanieMarqueur";
            // 
            // pictureScoreOceanieBarGraph
            // 
            this.pictureScoreOceanieBarGraph.BackColor = System.Drawing.Color.Silver;
            this.pictureScoreOceanieBarGraph.Name = "pictureScoreOceanieBarGraph";
            // 
            // labelScoreOceanieValue
            // 
            this.labelScoreOceanieValue.Name = "labelScoreOceanieValue";
            // 
            // labelScoreOceanieText
            // 
            this.labelScoreOceanieText.Name = "labelScoreOceanieText";
            // 
            // pictureScoreFranceRegionsOldMarqueur
            // 
            this.pictureScoreFranceRegionsOldMarqueur.BackColor = System.Drawing.Color.DarkRed;
            this.pictureScoreFranceRegionsOldMarqueur.Name = "pictureScoreFranceRegionsOldMarqueur";
            // 
            // pictureScoreFranceRegionsOldBarGraph
            // 
            this.pictureScoreFranceRegionsOldBarGraph.BackColor = System.Drawing.Color.Silver;
            this.pictureScoreFranceRegionsOldBarGraph.Name = "pictureScoreFranceRegionsOldBarGraph";
            // 
            // labelScoreFranceRegionsOldValue
            // 
            this.labelScoreFranceRegionsOldValue.Name = "labelScoreFranceRegionsOldValue";
            // 
            // labelScoreFranceRegionsOldText
            // 
            this.labelScoreFranceRegionsOldText.Name = "labelScoreFranceRegionsOldText";
            // 
            // pictureScoreFranceRegionsNewMarqueur
            // 
            this.pictureScoreFranceRegionsNewMarqueur.BackColor = System.Drawing.Color.DarkRed;
            this.pictureScoreFranceRegionsNewMarqueur.Name = "pictureScoreFranceRegionsNewMarqueur";
            // 
            // pictureScoreFranceRegionsNewBarGraph
            // 
            this.pictureScoreFranceRegionsNewBarGraph.BackColor = System.Drawing.Color.Silver;
            this.pictureScoreFranceRegionsNewBarGraph.Name = "pictureScoreFranceRegionsNewBarGraph";
            // 
            // labelScoreFranceRegionsNewValue
            // 
            this.labelScoreFranceRegionsNewValue.Name = "labelScoreFranceRegionsNewValue";
            // 
            // labelScoreFranceRegionsNewText
            // 
            this.labelScoreFranceRegionsNewText.Name = "labelScoreFranceRegionsNewText";
            // 
            // pictureScoreDepartementsMarqueur
            // 
            this.pictureScoreDepartementsMarqueur.BackColor = System.Drawing.Color.DarkRed;
            this.pictureScoreDepartementsMarqueur.Name = "pictureScoreDepartementsMarqueur";
            // 
            // pictureScoreDepartementsBarGraph
            // 
            this.pictureScoreDepartementsBarGraph.BackColor = System.Drawing.Color.Silver;
            this.pictureScoreDepartementsBarGraph.Name = "pictureScoreDepartementsBarGraph";
            // 
            // labelScoreDepartementsValue
            // 
            this.labelScoreDepartementsValue.Name = "labelScoreDepartementsValue";
            // 
            // labelScoreDepartementsText
            // 
            this.labelScoreDepartementsText.Name = "labelScoreDepartementsText";
            // 
            // pictureScoreFranceVillesMarqueur
            // 
            this.pictureScoreFranceVillesMarqueur.BackColor = System.Drawing.Color.DarkRed;
            this.pictureScoreFranceVillesMarqueur.Name = "pictureScoreFranceVillesMarqueur";
            // 
            // pictureScoreFranceVillesBarGraph
            // 
            this.pictureScoreFranceVillesBarGraph.BackColor = System.Drawing.Color.Silver;
            this.pictureScoreFranceVillesBarGraph.Name = "pictureScoreFranceVillesBarGraph";
            // 
            // labelScoreFranceVillesValue
            // 
            this.labelScoreFranceVillesValue.Name = "labelScoreFranceVillesValue";
            // 
            // labelScoreFranceVillesText
            // 
            this.labelScoreFranceVillesText.Name = "labelScoreFranceVillesText";
            // 
            // labelInfoSurCarte
            // 
            this.labelInfoSurCarte.Name = "labelInfoSurCarte";
            // 
            // labelCouleurFond
            // 
            this.labelCouleurFond.Name = "labelCouleurFond";
            this.labelCouleurFond.Text = "Fond";
            this.labelCouleurFond.Click += new System.EventHandler(this.labelCouleurFond_Click);
            // 
            // labelInformations
            // 
            this.labelInformations.Name = "labelInformations";
            this.labelInformations.Text = "Infos";
            this.labelInformations.Click += new System.EventHandler(this.labelInformations_Click);
            // 
            // labelTextInfos
            // 
            this.labelTextInfos.Name = "labelTextInfos";
            this.labelTextInfos.Text = "GeoJeu2015\n\nUn jeu pour apprendre la géographie : survolez les pays, les régions, les départements et les villes pour connaître leur nom, leur drapeau, leur capitale, leur superficie et leur population, puis testez vos connaissances sur chaque carte.";
            // 
            // labelSiteInternet
            // 
            this.labelSiteInternet.Name = "labelSiteInternet";
            this.labelSiteInternet.Text = "Site Internet";
            // 
            // labelSourcesInfos
            // 
            this.labelSourcesInfos.Name = "labelSourcesInfos";
            // 
            // labelResolution
            // 
            this.labelResolution.Name = "labelResolution";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1350, 720);
            this.Controls.Add(this.labelResolution);
            this.Controls.Add(this.labelSourcesInfos);
            this.Controls.Add(this.labelSiteInternet);
            this.Controls.Add(this.labelTextInfos);
            this.Controls.Add(this.labelInformations);
            this.Controls.Add(this.labelCouleurFond);
            this.Controls.Add(this.labelInfoSurCarte);
            this.Controls.Add(this.labelScoreFranceVillesText);
            this.Controls.Add(this.labelScoreFranceVillesValue);
            this.Controls.Add(this.pictureScoreFranceVillesBarGraph);
            this.Controls.Add(this.pictureScoreFranceVillesMarqueur);
            this.Controls.Add(this.labelScoreDepartementsText);
            this.Controls.Add(this.labelScoreDepartementsValue);
            this.Controls.Add(this.pictureScoreDepartementsBarGraph);
            this.Controls.Add(this.pictureScoreDepartementsMarqueur);
            this.Controls.Add(this.labelScoreFranceRegionsNewText);
            this.Controls.Add(this.labelScoreFranceRegionsNewValue);
            this.Controls.Add(this.pictureScoreFranceRegionsNewBarGraph);
            this.Controls.Add(this.pictureScoreFranceRegionsNewMarqueur);
            this.Controls.Add(this.labelScoreFranceRegionsOldText);
            this.Controls.Add(this.labelScoreFranceRegionsOldValue);
            this.Controls.Add(this.pictureScoreFranceRegionsOldBarGraph);
            this.Controls.Add(this.pictureScoreFranceRegionsOldMarqueur);
            this.Controls.Add(this.labelScoreOceanieText);
            this.Controls.Add(this.labelScoreOceanieValue);
            this.Controls.Add(this.pictureScoreOceanieBarGraph);
            this.Controls.Add(this.pictureScoreOceanieMarqueur);
            this.Controls.Add(this.labelScoreEuropeText);
            this.Controls.Add(this.labelScoreEuropeValue);
            this.Controls.Add(this.pictureScoreEuropeBarGraph);
            this.Controls.Add(this.pictureScoreEuropeMarqueur);
            this.Controls.Add(this.labelScoreAsieText);
            this.Controls.Add(this.labelScoreAsieValue);
            this.Controls.Add(this.pictureScoreAsieBarGraph);
            this.Controls.Add(this.pictureScoreAsieMarqueur);
            this.Controls.Add(this.labelScoreAmSudText);
            this.Controls.Add(this.labelScoreAmSudValue);
            this.Controls.Add(this.pictureScoreAmSudBarGraph);
            this.Controls.Add(this.pictureScoreAmSudMarqueur);
            this.Controls.Add(this.labelScoreAmNordText);
            this.Controls.Add(this.labelScoreAmNordValue);
            this.Controls.Add(this.pictureScoreAmNordBarGraph);
            this.Controls.Add(this.pictureScoreAmNordMarqueur);
            this.Controls.Add(this.buttonRetourAccueil);
            this.Controls.Add(this.pictureScoreAfriqueMarqueur);
            this.Controls.Add(this.pictureScoreAfriqueBarGraph);
            this.Controls.Add(this.labelScoreAfriqueValue);
            this.Controls.Add(this.labelScoreAfriqueText);
            this.Controls.Add(this.labelScores);
            this.Controls.Add(this.labelFranceVilles);
            this.Controls.Add(this.labelOptionIdentifierUE);
            this.Controls.Add(this.labelOptions);
            this.Controls.Add(this.pictureBoxOptions);
            this.Controls.Add(this.labelOptionMarquerRegions);
            this.Controls.Add(this.labelFranceNewRegions);
            this.Controls.Add(this.pictureBoxMonde);
            this.Controls.Add(this.pictureBoxFrance);
            this.Controls.Add(this.labelFranceDepartements);
            this.Controls.Add(this.labelFranceRegions);
            this.Controls.Add(this.buttonResetHighscores);
            this.Controls.Add(this.labelOceanie);
            this.Controls.Add(this.labelAsie);
            this.Controls.Add(this.labelTagCapitale);
            this.Controls.Add(this.labelTagPopulation);
            this.Controls.Add(this.labelTagSuperficie);
            this.Controls.Add(this.labelAmeriqueDuNord);
            this.Controls.Add(this.buttonJeu20Pays);
            this.Controls.Add(this.labelDebug);
            this.Controls.Add(this.labelInfoContinent);
            this.Controls.Add(this.labelAfrique);
            this.Controls.Add(this.labelAfficherContinent);
            this.Controls.Add(this.labelCouleurGris);
            this.Controls.Add(this.labelCouleurJaune);
            this.Controls.Add(this.labelCouleurVerte);
            this.Controls.Add(this.labelCouleurBleue);
            this.Controls.Add(this.listResultats);
            this.Controls.Add(this.listPaysPossibles);
            this.Controls.Add(this.buttonJeuStopper);
            this.Controls.Add(this.buttonJeuCommencer);
            this.Controls.Add(this.labelEurope);
            this.Controls.Add(this.labelAmeriqueDuSud);
            this.Controls.Add(this.labelNomPopulation);
            this.Controls.Add(this.labelNomSuperficie);
            this.Controls.Add(this.labelNomCapitale);
            this.Controls.Add(this.labelNomPays);
            this.Controls.Add(this.pictureDrapeau);
            this.Controls.Add(this.labelMouseX);
            this.Controls.Add(this.labelMouseY);
            this.Controls.Add(this.labelTextMouseX);
            this.Controls.Add(this.labelTextMouseY);
            this.Controls.Add(this.labelNomContinent);
            this.Controls.Add(this.labelZoom);
            this.Controls.Add(this.buttonPaysPrecedent);
            this.Controls.Add(this.labelNomPaysGauche);
            this.Controls.Add(this.labelPosXMin);
            this.Controls.Add(this.labelTextY);
            this.Controls.Add(this.labelTextX);
            this.Controls.Add(this.labelPosYMax);
            this.Controls.Add(this.labelPosYMin);
            this.Controls.Add(this.labelPosXMax);
            this.Controls.Add(this.buttonPaysSuivant);
            this.Name = "Form1";
            this.Text = "GeoJeu2015";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
