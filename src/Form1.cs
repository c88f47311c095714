/*
 * Builds the game's main window: the constructor sizes and places every control in code around the
 * map picture, which is centred in the primary screen's working area. Controls are arranged in
 * three areas. To the right of the map are the game buttons, flag, country details and lists; to
 * its left are the continent and France selectors, options, per-category score bars and the
 * colour-distance squares; information panels sit over the same space. Many positions are chained
 * from other controls, so each control's Size is set before a later Location reads it, and the
 * Mode1024x768 flag switches two parts of the layout. Once everything is placed, it selects Europe
 * with index 0 and calls three update methods, in a fixed order, to fill the initial display.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GeoJeu2015
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Chains to the parameterless constructor first, so whatever that sets up runs before any
        /// of the layout below.
        /// </summary>
        public Form1(CGlobalDonnees pGlobalDonnees) : this()
        {
            // Stored first because nearly every size below is derived from DessinXMax, DessinYMax
            // and Mode1024x768 on this object.
            mesGlobalDonnees = pGlobalDonnees;

            // BM is given exactly the drawing dimensions, the same size pictureWorld receives a
            // few lines below.
            BM = new Bitmap(mesGlobalDonnees.DessinXMax, mesGlobalDonnees.DessinYMax);

            // The controls must exist before any Size, Location or Visible assignment below
            // touches them.
            InitializeComponent();

            StartPosition = FormStartPosition.Manual;
            // With a Manual start position the window is then maximized, so the layout is computed
            // from Screen.PrimaryScreen.WorkingArea rather than from the form's own client size.
            this.WindowState = FormWindowState.Maximized;

            // The map picture is sized to the exact drawing area, and it is the anchor from which
            // all other positions are derived.
            pictureWorld.Size = new Size(mesGlobalDonnees.DessinXMax, mesGlobalDonnees.DessinYMax);
            // Centred horizontally in the working area; vertically, 20 px are taken off before
            // halving, so the map sits 10 px above true centre. Example: a working area of
            // 1366x728 and a map of 800x600 give X = (1366-800)/2 = 283 and Y = (728-600-20)/2 =
            // 54.
            pictureWorld.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - pictureWorld.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - pictureWorld.Height - 20) / 2);

            // The floating map label has a fixed 100x18 size and a white background, and starts
            // hidden.
            labelInfoSurCarte.Size = new Size(100, 18);
            labelInfoSurCarte.BackColor = Color.White;
            labelInfoSurCarte.Visible = false;

            // The right-hand column starts 10 px right of the map and is top-aligned with it.
            buttonJeuCommencer.Location = new Point(pictureWorld.Location.X + pictureWorld.Width + 10, pictureWorld.Location.Y);
            // The width fills the remaining space and leaves a 10 px right margin. Example:
            // 1366-283-800-20 = 263, and the button's X of 1093 puts its right edge at 1356.
            buttonJeuCommencer.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width - pictureWorld.Location.X - pictureWorld.Size.Width - 20, 50);
            buttonJeuCommencer.Visible = true;
            buttonJeuCommencer.Text = "Testez vos connaissances !";

            // Placed directly under the start button with a 2 px gap and given the same size, but
            // hidden at first.
            buttonJeu20Pays.Location = new Point(buttonJeuCommencer.Location.X, buttonJeuCommencer.Location.Y + buttonJeuCommencer.Size.Height + 2);
            buttonJeu20Pays.Size = new Size(buttonJeuCommencer.Size.Width, buttonJeuCommencer.Size.Height);
            buttonJeu20Pays.Visible = false;
            buttonJeu20Pays.Text = "Test Express 20 pays";

            // Occupies exactly the same rectangle as the start button; only the start button is
            // visible at first.
            buttonJeuStopper.Location = new Point(buttonJeuCommencer.Location.X, buttonJeuCommencer.Location.Y);
            buttonJeuStopper.Size = new Size(buttonJeuCommencer.Size.Width, buttonJeuCommencer.Size.Height);
            buttonJeuStopper.Visible = false;
            buttonJeuStopper.Text = "Interrompre la partie";
            buttonJeuStopper.ForeColor = Color.White;

            // The flag is 120x80, and its top is 30 px below the bottom of the 20-country button.
            // The height comes from buttonJeuCommencer, which equals that button's height.
            pictureDrapeau.Size = new Size(120, 80);
            pictureDrapeau.Visible = false;
            pictureDrapeau.Location = new Point(pictureWorld.Location.X + pictureWorld.Width + 10, buttonJeu20Pays.Location.Y + buttonJeuCommencer.Height + 30);


            // The country name is hidden at first; its position depends on the display mode chosen
            // just below.
            labelNomPays.Visible = false;
            // In 1024x768 mode the right column is narrower, so every detail row stacks in one
            // column under the flag and the country name goes last. Otherwise the name goes beside
            // the flag.
            if (mesGlobalDonnees.Mode1024x768)
            {
                // Each row's value label sits 80 px right of its tag, and rows are spaced by the
                // label's designer height plus 10 px.
                labelTagCapitale.Location = new Point(pictureDrapeau.Location.X + 5, pictureDrapeau.Location.Y + pictureDrapeau.Height + 10);
                labelNomCapitale.Location = new Point(labelTagCapitale.Location.X + 80, labelTagCapitale.Location.Y);
                labelTagSuperficie.Location = new Point(labelTagCapitale.Location.X, labelNomCapitale.Location.Y + labelNomCapitale.Height + 10);
                labelNomSuperficie.Location = new Point(labelTagSuperficie.Location.X + 80, labelTagSuperficie.Location.Y);
                labelTagPopulation.Location = new Point(labelTagSuperficie.Location.X, labelTagSuperficie.Location.Y + labelTagSuperficie.Height + 10);
                labelNomPopulation.Location = new Point(labelTagPopulation.Location.X + 80, labelTagPopulation.Location.Y);

                // The name goes 20 px under the population row, the last row in this mode.
                labelNomPays.Location = new Point(pictureDrapeau.Location.X + 5, labelNomPopulation.Location.Y + labelNomPopulation.Height + 20);
            }
            else
            {

                // The name sits 10 px right of the flag and 20 px below its top, which frees the
                // space under the flag for the three rows.
                labelNomPays.Location = new Point(pictureDrapeau.Location.X + pictureDrapeau.Width + 10, pictureDrapeau.Location.Y + 20);
                // This mode uses a 15 px gap under the flag instead of 10 px; the rows below keep
                // the same 10 px spacing and 80 px value offset.
                labelTagCapitale.Location = new Point(pictureDrapeau.Location.X + 5, pictureDrapeau.Location.Y + pictureDrapeau.Height + 15);
                labelNomCapitale.Location = new Point(labelTagCapitale.Location.X + 80, labelTagCapitale.Location.Y);
                labelTagSuperficie.Location = new Point(labelTagCapitale.Location.X, labelNomCapitale.Location.Y + labelNomCapitale.Height + 10);
                labelNomSuperficie.Location = new Point(labelTagSuperficie.Location.X + 80, labelTagSuperficie.Location.Y);
                labelTagPopulation.Location = new Point(labelTagSuperficie.Location.X, labelTagSuperficie.Location.Y + labelTagSuperficie.Height + 10);
                labelNomPopulation.Location = new Point(labelTagPopulation.Location.X + 80, labelTagPopulation.Location.Y);
            }

            // Every detail row starts hidden and only the layout is prepared here.
            labelTagCapitale.Visible = false;
            labelNomCapitale.Visible = false;
            labelTagSuperficie.Visible = false;
            labelNomSuperficie.Visible = false;
            labelTagPopulation.Visible = false;
            labelNomPopulation.Visible = false;


            labelInfoContinent.Visible = true;
            // The Y is the map height minus 80, counted from the form's top without adding the
            // map's own Y. Example: a height of 600 gives Y = 520.
            labelInfoContinent.Location = new Point(pictureWorld.Location.X + pictureWorld.Width + 10, pictureWorld.Size.Height - 80);


            // The country list starts 4 px under the stop button, in the space the 20-country
            // button occupies.
            listPaysPossibles.Location = new Point(pictureWorld.Location.X + pictureWorld.Width + 10, buttonJeuStopper.Location.Y + buttonJeuStopper.Height + 4);
            // Since the list's Y is stopY + stopH + 4, the height reduces to mapH - 2*stopH - 4.
            // Example: 600 - 100 - 4 = 496, which ends the list one button height above the map's
            // bottom.
            listPaysPossibles.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width - pictureWorld.Location.X - pictureWorld.Size.Width - 20, buttonJeuStopper.Location.Y + pictureWorld.Size.Height - buttonJeuStopper.Height - listPaysPossibles.Location.Y);
            // Sorting makes the list display items alphabetically whatever order they are added
            // in.
            listPaysPossibles.Sorted = true;
            listPaysPossibles.Visible = false;

            // The results list shares the country list's position and width, with a fixed height
            // of 214, so the two overlap and both start hidden.
            listResultats.Location = listPaysPossibles.Location;
            listResultats.Size = new Size(listPaysPossibles.Size.Width, 214);
            listResultats.Visible = false;

            // The toggle labels use the pair Tag "0" with the OFF colour and Tag "1" with the ON
            // colour; the debug toggle starts off.
            labelDebug.BackColor = _CouleurFondBoutonOFF;
            labelDebug.Tag = "0";

            labelAfficherContinent.Size = new Size(150, 24);
            // Placed 10 px left of the map at a fixed Y of 300.
            labelAfficherContinent.Location = new Point(pictureWorld.Location.X - labelAfficherContinent.Size.Width - 10, 300);
            labelAfficherContinent.BackColor = _CouleurFondBoutonON;
            labelAfficherContinent.Text = "Affichage des continents";
            // The continent display toggle is the only one that starts on, with Tag "1" matching
            // its ON colour.
            labelAfficherContinent.Tag = "1";
            labelAfficherContinent.Enabled = true;

            labelZoom.Size = new Size(150, 24);
            // The Y of 250 + 24 = 274 puts the zoom toggle's bottom at 298, 2 px above the
            // continent toggle at 300.
            labelZoom.Location = new Point(pictureWorld.Location.X - labelZoom.Size.Width - 10, 250 + labelAfficherContinent.Size.Height);
            labelZoom.BackColor = _CouleurFondBoutonOFF;
            labelZoom.Text = "Zoom OFF";
            labelZoom.Tag = "0";
            // Zoom starts off and disabled, so it cannot be clicked until something enables it.
            labelZoom.Enabled = false;

            // All three toggles are hidden at start, whatever their state.
            labelDebug.Visible = false;
            labelAfficherContinent.Visible = false;
            labelZoom.Visible = false;

            buttonPaysPrecedent.Visible = false;
            buttonPaysSuivant.Visible = false;

            // The continent and country name labels and the coordinate and mouse readouts are all
            // hidden at start.
            labelNomContinent.Visible = false;
            labelNomPaysGauche.Visible = false;
            labelTextX.Visible = false;
            labelTextY.Visible = false;
            labelPosXMin.Visible = false;
            labelPosYMin.Visible = false;
            labelPosXMax.Visible = false;
            labelPosYMax.Visible = false;
            labelTextMouseX.Visible = false;
            labelTextMouseY.Visible = false;
            labelMouseX.Visible = false;
            labelMouseY.Visible = false;

            // The world icon is centred in the left margin, (mapX - width) / 2, and top-aligned
            // with the map.
            pictureBoxMonde.Location = new Point((pictureWorld.Location.X - pictureBoxMonde.Size.Width) / 2, pictureWorld.Location.Y);

            // The selector width is 75% of the right column's space, truncated to int. Example:
            // (1366-283-800) * 0.75 = 212.25, which becomes 212. All selector labels below copy
            // this size.
            labelAfrique.Size = new Size((int)(((Screen.PrimaryScreen.WorkingArea.Width - pictureWorld.Location.X - pictureWorld.Size.Width) * 0.75f)), 24);
            // Centred in the left margin, 1 px under the world icon.
            labelAfrique.Location = new Point((pictureWorld.Location.X - labelAfrique.Size.Width) / 2, pictureBoxMonde.Location.Y + pictureBoxMonde.Size.Height + 1);
            labelAfrique.Text = "Afrique";
            labelAfrique.BackColor = _CouleurFondBoutonOFF;
            labelAfrique.Font = new Font("Calibri", 11, FontStyle.Regular);
            labelAmeriqueDuNord.Size = new Size(labelAfrique.Size.Width, labelAfrique.Size.Height);
            // Each selector's Y is the previous one's Y plus its height plus 1 px, giving a 25 px
            // pitch.
            labelAmeriqueDuNord.Location = new Point(labelAfrique.Location.X, labelAfrique.Location.Y + labelAfrique.Size.Height + 1);
            labelAmeriqueDuNord.Text = "Amérique Du Nord";
            labelAmeriqueDuNord.BackColor = _CouleurFondBoutonOFF;
            labelAmeriqueDuNord.Font = new Font(labelAfrique.Font, FontStyle.Regular);
            labelAmeriqueDuSud.Size = new Size(labelAfrique.Size.Width, labelAfrique.Size.Height);
            // Reads its own height, which is why its Size is assigned on the line before.
            labelAmeriqueDuSud.Location = new Point(labelAfrique.Location.X, labelAmeriqueDuNord.Location.Y + labelAmeriqueDuSud.Size.Height + 1);
            labelAmeriqueDuSud.Text = "Amérique Du Sud";
            labelAmeriqueDuSud.BackColor = _CouleurFondBoutonOFF;
            labelAmeriqueDuSud.Font = new Font(labelAfrique.Font, FontStyle.Regular);
            labelAsie.Size = new Size(labelAfrique.Size.Width, labelAfrique.Size.Height);
            labelAsie.Location = new Point(labelAfrique.Location.X, labelAmeriqueDuSud.Location.Y + labelAsie.Size.Height + 1);
            labelAsie.Text = "Asie";
            labelAsie.BackColor = _CouleurFondBoutonOFF;
            labelAsie.Font = new Font(labelAfrique.Font, FontStyle.Regular);
            labelEurope.Size = new Size(labelAfrique.Size.Width, labelAfrique.Size.Height);
            labelEurope.Location = new Point(labelAfrique.Location.X, labelAsie.Location.Y + labelEurope.Size.Height + 1);
            labelEurope.Text = "Europe";
            // Europe is the only continent that starts with the ON colour, matching the
            // _indContinent value set at the end.
            labelEurope.BackColor = _CouleurFondBoutonON;
            labelEurope.Font = new Font(labelAfrique.Font, FontStyle.Regular);
            labelOceanie.Size = new Size(labelAfrique.Size.Width, labelAfrique.Size.Height);
            labelOceanie.Location = new Point(labelAfrique.Location.X, labelEurope.Location.Y + labelOceanie.Size.Height + 1);
            labelOceanie.Text = "Océanie";
            labelOceanie.BackColor = _CouleurFondBoutonOFF;
            labelOceanie.Font = new Font(labelAfrique.Font, FontStyle.Regular);
            // The France icon is centred in the left margin, 2 px under the Océanie selector, and
            // starts the France group.
            pictureBoxFrance.Location = new Point((pictureWorld.Location.X - pictureBoxFrance.Size.Width) / 2, labelOceanie.Location.Y + labelOceanie.Size.Height + 2);
            labelFranceRegions.Size = new Size(labelAfrique.Size.Width, labelAfrique.Size.Height);
            // The France selectors stack 1 px apart under their icon, like the continent
            // selectors.
            labelFranceRegions.Location = new Point(labelAfrique.Location.X, pictureBoxFrance.Location.Y + pictureBoxFrance.Size.Height + 1);
            labelFranceRegions.Text = "Régions (1956-2016)";
            labelFranceRegions.BackColor = _CouleurFondBoutonOFF;
            labelFranceRegions.Font = new Font(labelAfrique.Font, FontStyle.Regular);

            labelFranceNewRegions.Size = new Size(labelAfrique.Size.Width, labelAfrique.Size.Height);
            labelFranceNewRegions.Location = new Point(labelAfrique.Location.X, labelFranceRegions.Location.Y + labelFranceNewRegions.Size.Height + 1);
            labelFranceNewRegions.Text = "Régions (depuis 2016)";
            labelFranceNewRegions.BackColor = _CouleurFondBoutonOFF;
            labelFranceNewRegions.Font = new Font(labelAfrique.Font, FontStyle.Regular);
            labelFranceDepartements.Size = new Size(labelAfrique.Size.Width, labelAfrique.Size.Height);
            // The same 25 px pitch continues from the previous selector.
            labelFranceDepartements.Location = new Point(labelAfrique.Location.X, labelFranceNewRegions.Location.Y + labelFranceDepartements.Size.Height + 1);
            labelFranceDepartements.Text = "Départements";
            labelFranceDepartements.BackColor = _CouleurFondBoutonOFF;
            labelFranceDepartements.Font = new Font(labelAfrique.Font, FontStyle.Regular);
            labelFranceVilles.Size = new Size(labelAfrique.Size.Width, labelAfrique.Size.Height);
            labelFranceVilles.Location = new Point(labelAfrique.Location.X, labelFranceDepartements.Location.Y + labelFranceVilles.Size.Height + 1);
            labelFranceVilles.Text = "Villes";
            labelFranceVilles.BackColor = _CouleurFondBoutonOFF;
            labelFranceVilles.Font = new Font(labelAfrique.Font, FontStyle.Regular);

            // The options block starts 50 px under the last France selector.
            pictureBoxOptions.Location = new Point((pictureWorld.Location.X - pictureBoxOptions.Size.Width) / 2, labelFranceVilles.Location.Y + labelFranceVilles.Size.Height + 50);
            labelOptions.Size = new Size(labelAfrique.Size.Width, labelAfrique.Size.Height);
            // The "no option" label is hidden; its italic font and plain Control background set it
            // apart from the option toggles.
            labelOptions.Location = new Point(labelAfrique.Location.X, pictureBoxOptions.Location.Y + pictureBoxOptions.Size.Height + 2);
            labelOptions.Text = "Aucune option";
            labelOptions.BackColor = SystemColors.Control;
            labelOptions.Font = new Font("Calibri", 11, FontStyle.Italic);
            labelOptions.Visible = false;
            labelOptionMarquerRegions.Size = new Size(labelAfrique.Size.Width, labelAfrique.Size.Height);
            // Both option toggles share the options label's exact position, so they overlap it and
            // each other.
            labelOptionMarquerRegions.Location = new Point(labelAfrique.Location.X, labelOptions.Location.Y);
            labelOptionMarquerRegions.Text = "Repérer les Régions";
            labelOptionMarquerRegions.BackColor = _CouleurOptionsOFF;
            labelOptionMarquerRegions.Font = new Font("Calibri", 11, FontStyle.Regular);
            labelOptionMarquerRegions.Visible = false;
            labelOptionIdentifierUE.Size = new Size(labelAfrique.Size.Width, labelAfrique.Size.Height);
            labelOptionIdentifierUE.Location = new Point(labelAfrique.Location.X, labelOptions.Location.Y);
            labelOptionIdentifierUE.Text = "Identifier Union Européenne";
            labelOptionIdentifierUE.BackColor = _CouleurOptionsOFF;
            labelOptionIdentifierUE.Font = new Font("Calibri", 11, FontStyle.Regular);
            // Of the three overlapping labels, only the EU option is visible at start.
            labelOptionIdentifierUE.Visible = true;

            // The scores label is 20 px narrower and 2 px shorter than a selector. Example: 212x24
            // becomes 192x22.
            labelScores.Size = new Size(labelAfrique.Width - 20, labelAfrique.Size.Height - 2);
            // Centred in the left margin and raised 2.5 label heights above the map's bottom.
            // Example: 54 + 600 - 22*2.5 = 599.
            labelScores.Location = new Point((pictureWorld.Location.X - labelScores.Size.Width) / 2, (int)(pictureWorld.Location.Y + pictureWorld.Size.Height - labelScores.Size.Height * 2.5));
            labelScores.Font = new Font("Calibri", 11, FontStyle.Italic);
            labelScores.Text = "Tableau des Scores";
            labelScores.BackColor = _CouleurOptionsOFF;
            // This second font assignment replaces the one made just above, so the label ends up
            // in Calibri 10 italic.
            labelScores.Font = new Font("Calibri", 10, FontStyle.Italic);
            labelScores.Visible = true;


            // Barre de couleur de différentes distances avec le pays à trouver
            labelCouleurGris.Size = new Size(30, 30);
            // Every colour square copies the gray square's 30x30 size, which must be set before
            // these lines read it.
            labelCouleurBleue.Size = new Size(labelCouleurGris.Size.Width, labelCouleurGris.Size.Height);
            labelCouleurVerte.Size = new Size(labelCouleurGris.Size.Width, labelCouleurGris.Size.Height);
            labelCouleurJaune.Size = new Size(labelCouleurVerte.Size.Width, labelCouleurVerte.Size.Height);
            labelCouleurFond.Size = new Size(labelCouleurVerte.Size.Width, labelCouleurVerte.Size.Height);
            labelInformations.Size = new Size(labelCouleurVerte.Size.Width, labelCouleurVerte.Size.Height);

            // The row is centred as if it were seven squares wide, (mapX - 210) / 2, and
            // bottom-aligned with the map. Example: X = 36, Y = 54 + 600 - 30 = 624.
            labelCouleurGris.Location = new Point((pictureWorld.Location.X - labelCouleurGris.Size.Width*7)/2, pictureWorld.Location.Y + pictureWorld.Size.Height - labelCouleurGris.Size.Height);
            // The debug toggle is two squares wide and 20 px high, and sits 50 px above the
            // squares row. Example: 624 - 20 - 50 = 554.
            labelDebug.Size = new Size(labelCouleurGris.Size.Width * 2, 20);
            labelDebug.Location = new Point(labelCouleurGris.Location.X, labelCouleurGris.Location.Y - labelDebug.Size.Height - 50);
            // The first squares are spaced 2 px apart.
            labelCouleurBleue.Location = new Point(labelCouleurGris.Location.X + labelCouleurGris.Width+2, labelCouleurGris.Location.Y);
            labelCouleurVerte.Location = new Point(labelCouleurBleue.Location.X + labelCouleurBleue.Width + 2, labelCouleurGris.Location.Y);
            labelCouleurJaune.Location = new Point(labelCouleurVerte.Location.X + labelCouleurVerte.Width + 2, labelCouleurVerte.Location.Y);
            // Offset 1.5 widths (45 px) from the yellow square's X, which leaves a 15 px gap that
            // sets the background and information squares apart.
            labelCouleurFond.Location = new Point((int)(labelCouleurJaune.Location.X + labelCouleurFond.Width * 1.5), labelCouleurVerte.Location.Y);
            labelInformations.Location = new Point((int)(labelCouleurFond.Location.X + labelCouleurFond.Width * 1.5), labelCouleurVerte.Location.Y);
            
            labelCouleurGris.BorderStyle = BorderStyle.None;
            // At start only the gray square is given a distinct colour; the others use the plain
            // control background.
            labelCouleurGris.BackColor = SystemColors.AppWorkspace;
            labelCouleurBleue.BackColor = SystemColors.Control;
            labelCouleurVerte.BorderStyle = BorderStyle.None;
            labelCouleurVerte.BackColor = SystemColors.Control;
            labelCouleurJaune.BorderStyle = BorderStyle.None;
            labelCouleurJaune.BackColor = SystemColors.Control;



            buttonRetourAccueil.Visible = false;
            // The return button sits on the scores label and is 2 px taller.
            buttonRetourAccueil.Size = new Size(labelScores.Size.Width, labelScores.Size.Height + 2);
            buttonRetourAccueil.Location = new Point(labelScores.Location.X, labelScores.Location.Y);

            buttonResetHighscores.Visible = false;
            buttonResetHighscores.Size = new Size(labelScores.Size.Width, buttonRetourAccueil.Size.Height);
            // The reset button sits one button height plus 4 px under the scores label's top.
            // Example: 599 + 24 + 4 = 627.
            buttonResetHighscores.Location = new Point(labelScores.Location.X, labelScores.Location.Y + buttonResetHighscores.Size.Height+4);


            // The colour squares start visible; the information square's visibility is not changed
            // here.
            labelCouleurGris.Visible = true;
            labelCouleurBleue.Visible = true;
            labelCouleurVerte.Visible = true;
            labelCouleurJaune.Visible = true;
            labelCouleurFond.Visible = true;

            // INITALISATION DES SCORES
            // /!\ classement dans l'ordre alphabétique !!!
            int intervalle = 10;
            // sizeGraphe is a 3 px downward offset of each bar from its value label's top;
            // intervalle is the vertical gap between score rows.
            int sizeGraphe = 3;

            // Score values are 55x14, and every other score row copies these sizes from the
            // Afrique row.
            labelScoreAfriqueValue.Size = new Size(55, 14);
            // In 1024x768 mode the value column touches the map's left edge; otherwise it sits 30
            // px further left. Example: 283 - 55 = 228 or 198. The first row sits 10 px under the
            // world icon.
            if (mesGlobalDonnees.Mode1024x768)
            {
                labelScoreAfriqueValue.Location = new Point(pictureWorld.Location.X - labelScoreAfriqueValue.Size.Width, pictureBoxMonde.Location.Y + pictureBoxMonde.Size.Height + intervalle);
            }
            else
            {
                labelScoreAfriqueValue.Location = new Point(pictureWorld.Location.X - labelScoreAfriqueValue.Size.Width - 30, pictureBoxMonde.Location.Y + pictureBoxMonde.Size.Height + intervalle);
            }

            // The 76x9 bar sits 2 px left of the value label. Example: X = 228 - 76 - 2 = 150.
            pictureScoreAfriqueBarGraph.Size = new Size(76, 9);
            pictureScoreAfriqueBarGraph.Location = new Point(labelScoreAfriqueValue.Location.X - pictureScoreAfriqueBarGraph.Size.Width - 2, labelScoreAfriqueValue.Location.Y + sizeGraphe);

            // The 4x11 marker starts at the bar's left edge, 1 px higher, so it overhangs a 9 px
            // bar by 1 px above and below.
            pictureScoreAfriqueMarqueur.Size = new Size(4, 11);
            pictureScoreAfriqueMarqueur.Location = new Point(pictureScoreAfriqueBarGraph.Location.X, pictureScoreAfriqueBarGraph.Location.Y - 1);

            // The 110 px category name sits 2 px left of the bar. Example: X = 150 - 110 - 2 = 38.
            labelScoreAfriqueText.Size = new Size(110, 14);
            labelScoreAfriqueText.Location = new Point(pictureScoreAfriqueBarGraph.Location.X - labelScoreAfriqueText.Size.Width - 2, labelScoreAfriqueValue.Location.Y);
            labelScoreAfriqueText.Text = "Afrique";

            labelScoreAfriqueText.Visible = false;
            labelScoreAfriqueValue.Visible = false;
            pictureScoreAfriqueBarGraph.Visible = false;
            pictureScoreAfriqueMarqueur.Visible = false;

            // The marker overlaps its bar, so it is brought to the front to draw over it.
            pictureScoreAfriqueMarqueur.BringToFront();




            // Amérique du Nord
            labelScoreAmNordValue.Size = new Size(labelScoreAfriqueValue.Size.Width, labelScoreAfriqueValue.Size.Height);
            // Each row is placed 14 + 10 = 24 px below the previous row's value label, and all
            // share the Afrique row's X.
            labelScoreAmNordValue.Location = new Point(labelScoreAfriqueValue.Location.X, labelScoreAfriqueValue.Location.Y + labelScoreAfriqueValue.Size.Height + intervalle);

            pictureScoreAmNordBarGraph.Size = new Size(pictureScoreAfriqueBarGraph.Size.Width, pictureScoreAfriqueBarGraph.Size.Height);
            // Every bar is positioned using the Afrique bar's width, which equals its own.
            pictureScoreAmNordBarGraph.Location = new Point(labelScoreAmNordValue.Location.X - pictureScoreAfriqueBarGraph.Size.Width - 2, labelScoreAmNordValue.Location.Y + sizeGraphe);

            pictureScoreAmNordMarqueur.Size = new Size(pictureScoreAfriqueMarqueur.Size.Width, pictureScoreAfriqueMarqueur.Size.Height);
            pictureScoreAmNordMarqueur.Location = new Point(pictureScoreAmNordBarGraph.Location.X, pictureScoreAmNordBarGraph.Location.Y - 1);

            labelScoreAmNordText.Size = new Size(labelScoreAfriqueText.Size.Width, labelScoreAfriqueText.Size.Height);
            labelScoreAmNordText.Location = new Point(pictureScoreAmNordBarGraph.Location.X - labelScoreAmNordText.Size.Width - 2, labelScoreAmNordValue.Location.Y);
            labelScoreAmNordText.Text = "Amérique du Nord";

            labelScoreAmNordText.Visible = false;
            labelScoreAmNordValue.Visible = false;
            pictureScoreAmNordBarGraph.Visible = false;
            pictureScoreAmNordMarqueur.Visible = false;

            pictureScoreAmNordMarqueur.BringToFront();



            // Amérique du Sud
            labelScoreAmSudValue.Size = new Size(labelScoreAfriqueValue.Size.Width, labelScoreAfriqueValue.Size.Height);
            // This row is chained from the Amérique du Nord row rather than the first row, so
            // moving any row shifts every row after it.
            labelScoreAmSudValue.Location = new Point(labelScoreAfriqueValue.Location.X, labelScoreAmNordValue.Location.Y + labelScoreAfriqueValue.Size.Height + intervalle);

            pictureScoreAmSudBarGraph.Size = new Size(pictureScoreAfriqueBarGraph.Size.Width, pictureScoreAfriqueBarGraph.Size.Height);
            pictureScoreAmSudBarGraph.Location = new Point(labelScoreAmSudValue.Location.X - pictureScoreAfriqueBarGraph.Size.Width - 2, labelScoreAmSudValue.Location.Y + sizeGraphe);

            pictureScoreAmSudMarqueur.Size = new Size(pictureScoreAfriqueMarqueur.Size.Width, pictureScoreAfriqueMarqueur.Size.Height);
            pictureScoreAmSudMarqueur.Location = new Point(pictureScoreAmSudBarGraph.Location.X, pictureScoreAmSudBarGraph.Location.Y - 1);

            labelScoreAmSudText.Size = new Size(labelScoreAfriqueText.Size.Width, labelScoreAfriqueText.Size.Height);
            labelScoreAmSudText.Location = new Point(pictureScoreAmSudBarGraph.Location.X - labelScoreAmSudText.Size.Width - 2, labelScoreAmSudValue.Location.Y);
            labelScoreAmSudText.Text = "Amérique du Sud";

            labelScoreAmSudText.Visible = false;
            labelScoreAmSudValue.Visible = false;
            pictureScoreAmSudBarGraph.Visible = false;
            pictureScoreAmSudMarqueur.Visible = false;

            pictureScoreAmSudMarqueur.BringToFront();





            // Asie
            labelScoreAsieValue.Size = new Size(labelScoreAfriqueValue.Size.Width, labelScoreAfriqueValue.Size.Height);
            // Chained from the Amérique du Sud row, again with the 24 px pitch.
            labelScoreAsieValue.Location = new Point(labelScoreAfriqueValue.Location.X, labelScoreAmSudValue.Location.Y + labelScoreAfriqueValue.Size.Height + intervalle);

            pictureScoreAsieBarGraph.Size = new Size(pictureScoreAfriqueBarGraph.Size.Width, pictureScoreAfriqueBarGraph.Size.Height);
            pictureScoreAsieBarGraph.Location = new Point(labelScoreAsieValue.Location.X - pictureScoreAfriqueBarGraph.Size.Width - 2, labelScoreAsieValue.Location.Y + sizeGraphe);

            pictureScoreAsieMarqueur.Size = new Size(pictureScoreAfriqueMarqueur.Size.Width, pictureScoreAfriqueMarqueur.Size.Height);
            pictureScoreAsieMarqueur.Location = new Point(pictureScoreAsieBarGraph.Location.X, pictureScoreAsieBarGraph.Location.Y - 1);

            labelScoreAsieText.Size = new Size(labelScoreAfriqueText.Size.Width, labelScoreAfriqueText.Size.Height);
            labelScoreAsieText.Location = new Point(pictureScoreAsieBarGraph.Location.X - labelScoreAsieText.Size.Width - 2, labelScoreAsieValue.Location.Y);
            labelScoreAsieText.Text = "Asie";

            labelScoreAsieText.Visible = false;
            labelScoreAsieValue.Visible = false;
            pictureScoreAsieBarGraph.Visible = false;
            pictureScoreAsieMarqueur.Visible = false;

            pictureScoreAsieMarqueur.BringToFront();




            // Europe
            labelScoreEuropeValue.Size = new Size(labelScoreAfriqueValue.Size.Width, labelScoreAfriqueValue.Size.Height);
            // Chained from the Asie row.
            labelScoreEuropeValue.Location = new Point(labelScoreAfriqueValue.Location.X, labelScoreAsieValue.Location.Y + labelScoreAfriqueValue.Size.Height + intervalle);

            pictureScoreEuropeBarGraph.Size = new Size(pictureScoreAfriqueBarGraph.Size.Width, pictureScoreAfriqueBarGraph.Size.Height);
            pictureScoreEuropeBarGraph.Location = new Point(labelScoreEuropeValue.Location.X - pictureScoreAfriqueBarGraph.Size.Width - 2, labelScoreEuropeValue.Location.Y + sizeGraphe);

            pictureScoreEuropeMarqueur.Size = new Size(pictureScoreAfriqueMarqueur.Size.Width, pictureScoreAfriqueMarqueur.Size.Height);
            pictureScoreEuropeMarqueur.Location = new Point(pictureScoreEuropeBarGraph.Location.X, pictureScoreEuropeBarGraph.Location.Y - 1);

            labelScoreEuropeText.Size = new Size(labelScoreAfriqueText.Size.Width, labelScoreAfriqueText.Size.Height);
            labelScoreEuropeText.Location = new Point(pictureScoreEuropeBarGraph.Location.X - labelScoreEuropeText.Size.Width - 2, labelScoreEuropeValue.Location.Y);
            labelScoreEuropeText.Text = "Europe";

            labelScoreEuropeText.Visible = false;
            labelScoreEuropeValue.Visible = false;
            pictureScoreEuropeBarGraph.Visible = false;
            pictureScoreEuropeMarqueur.Visible = false;

            pictureScoreEuropeMarqueur.BringToFront();




            // Océanie
            labelScoreOceanieValue.Size = new Size(labelScoreAfriqueValue.Size.Width, labelScoreAfriqueValue.Size.Height);
            // Chained from the Europe row; this is the last continent row.
            labelScoreOceanieValue.Location = new Point(labelScoreAfriqueValue.Location.X, labelScoreEuropeValue.Location.Y + labelScoreAfriqueValue.Size.Height + intervalle);

            pictureScoreOceanieBarGraph.Size = new Size(pictureScoreAfriqueBarGraph.Size.Width, pictureScoreAfriqueBarGraph.Size.Height);
            pictureScoreOceanieBarGraph.Location = new Point(labelScoreOceanieValue.Location.X - pictureScoreAfriqueBarGraph.Size.Width - 2, labelScoreOceanieValue.Location.Y + sizeGraphe);

            pictureScoreOceanieMarqueur.Size = new Size(pictureScoreAfriqueMarqueur.Size.Width, pictureScoreAfriqueMarqueur.Size.Height);
            pictureScoreOceanieMarqueur.Location = new Point(pictureScoreOceanieBarGraph.Location.X, pictureScoreOceanieBarGraph.Location.Y - 1);

            labelScoreOceanieText.Size = new Size(labelScoreAfriqueText.Size.Width, labelScoreAfriqueText.Size.Height);
            labelScoreOceanieText.Location = new Point(pictureScoreOceanieBarGraph.Location.X - labelScoreOceanieText.Size.Width - 2, labelScoreOceanieValue.Location.Y);
            labelScoreOceanieText.Text = "Océanie";

            labelScoreOceanieText.Visible = false;
            labelScoreOceanieValue.Visible = false;
            pictureScoreOceanieBarGraph.Visible = false;
            pictureScoreOceanieMarqueur.Visible = false;

            pictureScoreOceanieMarqueur.BringToFront();



            // France Regions (avant 2016)
            labelScoreFranceRegionsOldValue.Size = new Size(labelScoreAfriqueValue.Size.Width, labelScoreAfriqueValue.Size.Height);
            // The France rows restart 10 px under the France icon instead of following Océanie, so
            // they line up with the France selectors.
            labelScoreFranceRegionsOldValue.Location = new Point(labelScoreAfriqueValue.Location.X, pictureBoxFrance.Location.Y + pictureBoxFrance.Size.Height + intervalle);

            pictureScoreFranceRegionsOldBarGraph.Size = new Size(pictureScoreAfriqueBarGraph.Size.Width, pictureScoreAfriqueBarGraph.Size.Height);
            pictureScoreFranceRegionsOldBarGraph.Location = new Point(labelScoreFranceRegionsOldValue.Location.X - pictureScoreAfriqueBarGraph.Size.Width - 2, labelScoreFranceRegionsOldValue.Location.Y + sizeGraphe);

            pictureScoreFranceRegionsOldMarqueur.Size = new Size(pictureScoreAfriqueMarqueur.Size.Width, pictureScoreAfriqueMarqueur.Size.Height);
            pictureScoreFranceRegionsOldMarqueur.Location = new Point(pictureScoreFranceRegionsOldBarGraph.Location.X, pictureScoreFranceRegionsOldBarGraph.Location.Y - 1);

            labelScoreFranceRegionsOldText.Size = new Size(labelScoreAfriqueText.Size.Width, labelScoreAfriqueText.Size.Height);
            labelScoreFranceRegionsOldText.Location = new Point(pictureScoreFranceRegionsOldBarGraph.Location.X - labelScoreFranceRegionsOldText.Size.Width - 2, labelScoreFranceRegionsOldValue.Location.Y);
            labelScoreFranceRegionsOldText.Text = "Régions av. 2016";

            labelScoreFranceRegionsOldText.Visible = false;
            labelScoreFranceRegionsOldValue.Visible = false;
            pictureScoreFranceRegionsOldBarGraph.Visible = false;
            pictureScoreFranceRegionsOldMarqueur.Visible = false;

            pictureScoreFranceRegionsOldMarqueur.BringToFront();



            // France Nouvelles Régions
            labelScoreFranceRegionsNewValue.Size = new Size(labelScoreAfriqueValue.Size.Width, labelScoreAfriqueValue.Size.Height);
            // Chained from the previous France row with the 24 px pitch.
            labelScoreFranceRegionsNewValue.Location = new Point(labelScoreAfriqueValue.Location.X, labelScoreFranceRegionsOldValue.Location.Y + labelScoreAfriqueValue.Size.Height + intervalle);

            pictureScoreFranceRegionsNewBarGraph.Size = new Size(pictureScoreAfriqueBarGraph.Size.Width, pictureScoreAfriqueBarGraph.Size.Height);
            pictureScoreFranceRegionsNewBarGraph.Location = new Point(labelScoreFranceRegionsNewValue.Location.X - pictureScoreAfriqueBarGraph.Size.Width - 2, labelScoreFranceRegionsNewValue.Location.Y + sizeGraphe);

            pictureScoreFranceRegionsNewMarqueur.Size = new Size(pictureScoreAfriqueMarqueur.Size.Width, pictureScoreAfriqueMarqueur.Size.Height);
            pictureScoreFranceRegionsNewMarqueur.Location = new Point(pictureScoreFranceRegionsNewBarGraph.Location.X, pictureScoreFranceRegionsNewBarGraph.Location.Y - 1);

            labelScoreFranceRegionsNewText.Size = new Size(labelScoreAfriqueText.Size.Width, labelScoreAfriqueText.Size.Height);
            labelScoreFranceRegionsNewText.Location = new Point(pictureScoreFranceRegionsNewBarGraph.Location.X - labelScoreFranceRegionsNewText.Size.Width - 2, labelScoreFranceRegionsNewValue.Location.Y);
            labelScoreFranceRegionsNewText.Text = "Régions";

            labelScoreFranceRegionsNewText.Visible = false;
            labelScoreFranceRegionsNewValue.Visible = false;
            pictureScoreFranceRegionsNewBarGraph.Visible = false;
            pictureScoreFranceRegionsNewMarqueur.Visible = false;

            pictureScoreFranceRegionsNewMarqueur.BringToFront();







            // France Départements
            labelScoreDepartementsValue.Size = new Size(labelScoreAfriqueValue.Size.Width, labelScoreAfriqueValue.Size.Height);
            // Chained from the second France row.
            labelScoreDepartementsValue.Location = new Point(labelScoreAfriqueValue.Location.X, labelScoreFranceRegionsNewValue.Location.Y + labelScoreAfriqueValue.Size.Height + intervalle);

            pictureScoreDepartementsBarGraph.Size = new Size(pictureScoreAfriqueBarGraph.Size.Width, pictureScoreAfriqueBarGraph.Size.Height);
            pictureScoreDepartementsBarGraph.Location = new Point(labelScoreDepartementsValue.Location.X - pictureScoreAfriqueBarGraph.Size.Width - 2, labelScoreDepartementsValue.Location.Y + sizeGraphe);

            pictureScoreDepartementsMarqueur.Size = new Size(pictureScoreAfriqueMarqueur.Size.Width, pictureScoreAfriqueMarqueur.Size.Height);
            pictureScoreDepartementsMarqueur.Location = new Point(pictureScoreDepartementsBarGraph.Location.X, pictureScoreDepartementsBarGraph.Location.Y - 1);

            labelScoreDepartementsText.Size = new Size(labelScoreAfriqueText.Size.Width, labelScoreAfriqueText.Size.Height);
            labelScoreDepartementsText.Location = new Point(pictureScoreDepartementsBarGraph.Location.X - labelScoreDepartementsText.Size.Width - 2, labelScoreDepartementsValue.Location.Y);
            labelScoreDepartementsText.Text = "Départements";

            labelScoreDepartementsText.Visible = false;
            labelScoreDepartementsValue.Visible = false;
            pictureScoreDepartementsBarGraph.Visible = false;
            pictureScoreDepartementsMarqueur.Visible = false;

            pictureScoreDepartementsMarqueur.BringToFront();



            // France Villes
            labelScoreFranceVillesValue.Size = new Size(labelScoreAfriqueValue.Size.Width, labelScoreAfriqueValue.Size.Height);
            // Chained from the Départements row; this is the last score row.
            labelScoreFranceVillesValue.Location = new Point(labelScoreAfriqueValue.Location.X, labelScoreDepartementsValue.Location.Y + labelScoreAfriqueValue.Size.Height + intervalle);

            pictureScoreFranceVillesBarGraph.Size = new Size(pictureScoreAfriqueBarGraph.Size.Width, pictureScoreAfriqueBarGraph.Size.Height);
            
            pictureScoreFranceVillesBarGraph.Location = new Point(labelScoreFranceVillesValue.Location.X - pictureScoreAfriqueBarGraph.Size.Width - 2, labelScoreFranceVillesValue.Location.Y + sizeGraphe);

            pictureScoreFranceVillesMarqueur.Size = new Size(pictureScoreAfriqueMarqueur.Size.Width, pictureScoreAfriqueMarqueur.Size.Height);
            pictureScoreFranceVillesMarqueur.Location = new Point(pictureScoreFranceVillesBarGraph.Location.X, pictureScoreFranceVillesBarGraph.Location.Y - 1);

            labelScoreFranceVillesText.Size = new Size(labelScoreAfriqueText.Size.Width, labelScoreAfriqueText.Size.Height);
            labelScoreFranceVillesText.Location = new Point(pictureScoreFranceVillesBarGraph.Location.X - labelScoreFranceVillesText.Size.Width - 2, labelScoreFranceVillesValue.Location.Y);
            labelScoreFranceVillesText.Text = "Villes";

            labelScoreFranceVillesText.Visible = false;
            labelScoreFranceVillesValue.Visible = false;
            pictureScoreFranceVillesBarGraph.Visible = false;
            pictureScoreFranceVillesMarqueur.Visible = false;

            pictureScoreFranceVillesMarqueur.BringToFront();








            // INITIALISATION DES INFOS
            labelTextInfos.Size = new Size(labelAfrique.Size.Width, 200);
            // The info panel is as wide as a selector, 200 px high, and shares the Afrique
            // selector's Y, so it covers the selector column when shown.
            labelTextInfos.Location = new Point((pictureWorld.Location.X - labelTextInfos.Size.Width) / 2, labelAfrique.Location.Y);

            labelTextInfos.Visible = false;

            labelSiteInternet.Size = new Size(140, 52);
            // The 140x52 label goes 20 px under the info panel, centred in the left margin.
            labelSiteInternet.Location = new Point((pictureWorld.Location.X - labelSiteInternet.Size.Width) / 2, labelTextInfos.Location.Y + labelTextInfos.Height + 20);
            
            labelSiteInternet.Visible = false;
            
            // The height is integer-divided: (200 + 80) / 3 = 93. The panel is 120 px narrower
            // than the map and centred over it.
            labelResolution.Size = new Size(pictureWorld.Width - 120, (labelTextInfos.Height+80) / 3);
            labelResolution.Location = new Point(pictureWorld.Location.X + (pictureWorld.Width - labelResolution.Width) / 2, labelTextInfos.Location.Y);
            // The current resolution shown is read from the screen's full Bounds, not from the
            // working area used for the layout.
            labelResolution.Text = "Résolution conseillée : 1366x768\nRésolution supportée : 1024x768\n\nRésolution actuelle : " + Screen.PrimaryScreen.Bounds.Width.ToString() + "x" + Screen.PrimaryScreen.Bounds.Height;
            labelResolution.Visible = false;

            // The sources panel has the same width, a height of 280, and sits 20 px under the
            // resolution panel.
            labelSourcesInfos.Size = new Size(pictureWorld.Width - 120, labelTextInfos.Height + 80);
            labelSourcesInfos.Location = new Point(pictureWorld.Location.X + (pictureWorld.Width - labelSourcesInfos.Width) / 2, labelResolution.Location.Y  + labelResolution.Height + 20);
            // The fixed multi-line text uses \n separators to break lines inside the label.
            labelSourcesInfos.Text = "Source des informations :\nWikipédia France - https://fr.wikipedia.org/wiki\n\nPopulation :\n" +
                "/Liste_des_pays_par_population\n/Liste_des_d%C3%A9partements_fran%C3%A7ais_class%C3%A9s_par_population_et_superficie\n\n" +
                "Superficie :\n/Liste_des_pays_et_territoires_par_superficie\n/Liste_des_d%C3%A9partements_fran%C3%A7ais_class%C3%A9s_par_population_et_superficie\n\n" +
                "Régions françaises :\n/Classements_des_régions_françaises\n\nDonnées d'Octobre 2017";
            labelSourcesInfos.Visible = false;


            // The starting selection is set only after every control is placed and before the
            // three refresh calls.
            _indPays = 0;
            // Europe is chosen to match the Europe selector, the only continent label coloured ON.
            _indContinent = EReferenceContinent.T_EUROPE;

            // Once layout is complete, these three calls run in this order: continent, then
            // country, then map refresh.
            MetAJourContinentEtInformations();
            MetAJourPaysEtInformations();
            pictureWorld_ActualiseContinent();
            
        }

    }
}
