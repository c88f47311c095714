/*
 * Drives the main form through the FenetreDeJeu harness to check map choice, country hover, colour
 * schemes, background, options, the information screen and the debug panel. Each test opens a
 * fresh window on its own temporary copy of the map file. It fires control events by reflection
 * with Clic, Declenche and Survol. It then reads control text, visibility and back colours, or
 * samples the map bitmap with Pixel at points that Position takes from a country's first ring.
 * Etendue, Coordonnees and PixelsDessines compare the debug panel's extent labels with the country
 * data and measure how much of the bitmap is drawn.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GeoJeu2015;
using Xunit;

namespace GeoJeu2015.Tests
{
    public class CartesTests
    {
        const EReferenceContinent Europe = EReferenceContinent.T_EUROPE;

        /// <summary>
        /// Compares ARGB values because Color equality also weighs the colour's name, so a named
        /// colour would not equal a pixel read back from the bitmap with the same channels.
        /// </summary>
        static void AssertCouleur(Color Attendue, Color Lue) { Assert.Equal(Attendue.ToArgb(), Lue.ToArgb()); }

        [Fact]
        public void ChoisirUneCarteAfficheSesComptesEtSesOptions()
        {
            // Disposing closes the form and deletes the temporary working directory, so each test
            // gets its own window opened on Europe.
            using (var Jeu = new FenetreDeJeu())
            {
                // Choosing Africa rewrites the info label and shows the 20-country quick test and
                // the general options row. It hides the EU option and marks Africa's button as
                // chosen while the other map buttons stay grey.
                Jeu.Clic("labelAfrique");
                Assert.StartsWith("Afrique\n23 pays (23 à découvrir)", Jeu.Texte("labelInfoContinent"));
                Assert.True(Jeu.Visible("buttonJeu20Pays"));
                Assert.Equal("Test Express 20 pays", Jeu.Texte("buttonJeu20Pays"));
                Assert.True(Jeu.Visible("labelOptions"));
                Assert.False(Jeu.Visible("labelOptionIdentifierUE"));
                AssertCouleur(Color.LightSeaGreen, Jeu.Controle<Label>("labelAfrique").BackColor);
                AssertCouleur(Color.LightGray, Jeu.Controle<Label>("labelEurope").BackColor);

                // The departments map keeps the quick test but swaps the general options row for
                // the region-marking option; Ain's centre is drawn in the default fill.
                Jeu.Clic("labelFranceDepartements");
                Assert.StartsWith("Départements\n22 pays (22 à découvrir)", Jeu.Texte("labelInfoContinent"));
                Assert.True(Jeu.Visible("buttonJeu20Pays"));
                Assert.True(Jeu.Visible("labelOptionMarquerRegions"));
                Assert.False(Jeu.Visible("labelOptions"));
                AssertCouleur(Color.DarkTurquoise, Jeu.Pixel(Jeu.Position(EReferenceContinent.T_FRANCEDEP, "Ain")));

                // Oceania hides the 20-country button.
                Jeu.Clic("labelOceanie");
                Assert.False(Jeu.Visible("buttonJeu20Pays"));

                //Le survol d'un bouton de carte le met en valeur
                Jeu.Declenche("labelAsie", "OnMouseEnter");
                AssertCouleur(Color.Silver, Jeu.Controle<Label>("labelAsie").BackColor);
                // Leaving restores the unselected grey, not the chosen colour, since Asia was
                // never clicked.
                Jeu.Declenche("labelAsie", "OnMouseLeave");
                AssertCouleur(Color.LightGray, Jeu.Controle<Label>("labelAsie").BackColor);
            }
        }

        [Fact]
        public void LeSurvolDUnPaysDonneSesInformationsEtSonDrapeau()
        {
            using (var Jeu = new FenetreDeJeu())
            {
                // Survol sends a mouse move to the private pictureWorld field; the centre of
                // France's box lies inside France, so its capital, area and population fill the
                // labels and the country is repainted in the hover colour.
                Jeu.Survol(Jeu.Position(Europe, "France"));
                Assert.Equal(new[] { "France", "Paris", "551 695 km²", "68 000 000" },
                    new[] { "labelNomPays", "labelNomCapitale", "labelNomSuperficie", "labelNomPopulation" }.Select(Jeu.Texte));
                Assert.True(Jeu.Visible("labelNomPays"));
                AssertCouleur(Color.Maroon, Jeu.Pixel(Jeu.Position(Europe, "France")));
                // France has its own flag, loaded at 90 by 60.
                Assert.Equal(new Size(90, 60), Jeu.Controle<PictureBox>("pictureDrapeau").Image.Size);

                //Un pays sans drapeau à lui montre Flags/Default.bmp
                Jeu.Survol(Jeu.Position(Europe, "Allemagne"));
                Assert.Equal("Allemagne", Jeu.Texte("labelNomPays"));
                // The default flag is 60 by 40, which tells it apart from a country's own image.
                Assert.Equal(new Size(60, 40), Jeu.Controle<PictureBox>("pictureDrapeau").Image.Size);

                //Un pays en losange : à gauche de son bord oblique, la souris n'est pas dessus
                var Losange = new ObjPays();
                // The diamond's upper-left edge runs from (0,5) to (5,0), the line x + y = 5:
                // point (1,3) gives 4, outside, while (3,3) gives 6, inside.
                Losange.AddPointsToPaysZoomDuPaysPourContinent(new List<PointF> { new PointF(0, 5), new PointF(5, 0), new PointF(10, 5), new PointF(5, 10) });
                Assert.False(Losange.PointPasseAppartientauPays(1, 3));
                Assert.True(Losange.PointPasseAppartientauPays(3, 3));

                //La mer
                Jeu.Survol(new Point(2, 2));
                // A point in the sea corner clears the hover: name and flag are both hidden.
                Assert.False(Jeu.Visible("labelNomPays"));
                Assert.False(Jeu.Visible("pictureDrapeau"));
            }
        }

        [Fact]
        public void LeLesothoSeTrouveDansLAfriqueDuSudEtLesVillesSontNommeesSurLaCarte()
        {
            using (var Jeu = new FenetreDeJeu())
            {
                Jeu.Clic("labelAfrique");
                // A point at a tenth of South Africa's box keeps clear of Lesotho, which sits
                // inside it; the shown name carries a line break.
                Jeu.Survol(Jeu.Position(EReferenceContinent.T_AFRIQUE, "Afrique du Sud", 0.1f, 0.1f));
                Assert.Equal("Afrique\ndu Sud", Jeu.Texte("labelNomPays"));
                // At Lesotho's centre the enclosed country is reported, not the one around it.
                Jeu.Survol(Jeu.Position(EReferenceContinent.T_AFRIQUE, "Lesotho"));
                Assert.Equal("Lesotho", Jeu.Texte("labelNomPays"));

                Jeu.Clic("labelFranceVilles");
                Jeu.Survol(Jeu.Position(EReferenceContinent.T_FRANCEVILLES, "Lyon"));
                // On the cities map the hovered city is named in a label drawn over the map.
                var Etiquette = Jeu.Controle<Label>("labelInfoSurCarte");
                Assert.True(Etiquette.Visible);
                Assert.Equal("Lyon", Etiquette.Text);
                Assert.Equal(100, Etiquette.Width);
                Jeu.Survol(Jeu.Position(EReferenceContinent.T_FRANCEVILLES, "Clermont-Ferrand"));
                // The label is resized to the name, so the longer Clermont-Ferrand gets a wider
                // label than Lyon.
                Assert.Equal(114, Etiquette.Width);
            }
        }

        [Fact]
        public void LesJeuxDeCouleursRepeignentLaCarte()
        {
            using (var Jeu = new FenetreDeJeu())
            {
                // Picking the green scheme repaints France and marks the chosen scheme's button in
                // AppWorkspace, while the grey one returns to the plain control colour.
                Jeu.Clic("labelCouleurVerte");
                AssertCouleur(Color.ForestGreen, Jeu.Pixel(Jeu.Position(Europe, "France")));
                AssertCouleur(SystemColors.AppWorkspace, Jeu.Controle<Label>("labelCouleurVerte").BackColor);
                AssertCouleur(SystemColors.Control, Jeu.Controle<Label>("labelCouleurGris").BackColor);

                // Under the yellow scheme France is drawn in orange.
                Jeu.Clic("labelCouleurJaune");
                AssertCouleur(Color.Orange, Jeu.Pixel(Jeu.Position(Europe, "France")));
            }
        }

        [Fact]
        public void LeFondDeLaCartePasseAuBlancEtRevient()
        {
            using (var Jeu = new FenetreDeJeu())
            {
                // Point (2,2) is sea on the Europe map; each click on labelCouleurFond toggles it
                // between light steel blue and white.
                AssertCouleur(Color.LightSteelBlue, Jeu.Pixel(new Point(2, 2)));
                Jeu.Clic("labelCouleurFond");
                AssertCouleur(Color.White, Jeu.Pixel(new Point(2, 2)));
                Jeu.Clic("labelCouleurFond");
                AssertCouleur(Color.LightSteelBlue, Jeu.Pixel(new Point(2, 2)));
            }
        }

        [Fact]
        public void LesOptionsMontrentLUnionEuropeenneEtLesRegions()
        {
            using (var Jeu = new FenetreDeJeu())
            {
                // With the EU option on, France and Switzerland get different fills; a second
                // click turns the option off and France returns to the default fill.
                Jeu.Clic("labelOptionIdentifierUE");
                AssertCouleur(Color.CornflowerBlue, Jeu.Pixel(Jeu.Position(Europe, "France")));
                AssertCouleur(Color.Turquoise, Jeu.Pixel(Jeu.Position(Europe, "Suisse")));
                Jeu.Clic("labelOptionIdentifierUE");
                AssertCouleur(Color.DarkTurquoise, Jeu.Pixel(Jeu.Position(Europe, "France")));

                //Les frontières marquées sont tracées épaisses : un pixel juste à l'intérieur du bord de l'Ain
                Jeu.Clic("labelFranceDepartements");
                // Fy = 0 puts the point on the top of Ain's box, and the added row moves it one
                // pixel inward: before marking it shows fill, after marking the thick border
                // paints it black.
                var Bord = Jeu.Position(EReferenceContinent.T_FRANCEDEP, "Ain", 0.5f, 0f) + new Size(0, 1);
                AssertCouleur(Color.DarkTurquoise, Jeu.Pixel(Bord));
                Jeu.Clic("labelOptionMarquerRegions");
                AssertCouleur(Color.Black, Jeu.Pixel(Bord));
                // The same point on Aube's box stays filled, pale turquoise, after marking.
                AssertCouleur(Color.PaleTurquoise, Jeu.Pixel(Jeu.Position(EReferenceContinent.T_FRANCEDEP, "Aube", 0.5f, 0f) + new Size(0, 1)));
            }
        }

        [Fact]
        public void LEcranDInformationsPrendLaPlaceDesCartesEtRevient()
        {
            using (var Jeu = new FenetreDeJeu())
            {
                string[] Infos = { "labelTextInfos", "labelSiteInternet", "labelResolution", "labelSourcesInfos" };
                // The information screen replaces the map buttons and France picture and repaints
                // the map, with sea in light sea green and countries in lavender.
                Jeu.Clic("labelInformations");
                Assert.All(Infos, n => Assert.True(Jeu.Visible(n)));
                Assert.False(Jeu.Visible("labelEurope"));
                Assert.False(Jeu.Visible("pictureBoxFrance"));
                AssertCouleur(Color.LightSeaGreen, Jeu.Pixel(new Point(2, 2)));
                AssertCouleur(Color.Lavender, Jeu.Pixel(Jeu.Position(Europe, "France")));

                // A second click brings back the buttons and the normal sea colour.
                Jeu.Clic("labelInformations");
                Assert.All(Infos, n => Assert.False(Jeu.Visible(n)));
                Assert.True(Jeu.Visible("labelEurope"));
                Assert.True(Jeu.Visible("pictureBoxFrance"));
                AssertCouleur(Color.LightSteelBlue, Jeu.Pixel(new Point(2, 2)));
            }
        }

        [Fact]
        public void LePanneauDeDebugParcourtLesPaysDeLaCarte()
        {
            using (var Jeu = new FenetreDeJeu())
            {
                // The debug panel shows the country navigation buttons and the extent labels.
                Jeu.Clic("labelDebug");
                Assert.True(Jeu.Visible("buttonPaysSuivant"));
                Assert.True(Jeu.Visible("labelPosXMin"));

                // Showing a single country enables the zoom option. Navigation starts at France
                // and steps forward to Germany. Two steps back wrap past France to Ukraine, so the
                // list is circular.
                Jeu.Clic("labelAfficherContinent");
                Assert.True(Jeu.Controle<Label>("labelZoom").Enabled);
                Jeu.Clic("buttonPaysSuivant");
                Assert.Equal("Allemagne", Jeu.Texte("labelNomPaysGauche"));
                Jeu.Clic("buttonPaysPrecedent");
                Jeu.Clic("buttonPaysPrecedent");
                Assert.Equal("Ukraine", Jeu.Texte("labelNomPaysGauche"));
                Jeu.Clic("buttonPaysSuivant");
                Assert.Equal("France", Jeu.Texte("labelNomPaysGauche"));

                //Seul le pays est dessiné, plus grand avec le zoom
                int Avant = PixelsDessines(Jeu);
                // Germany's centre shows sea because only France is drawn.
                AssertCouleur(Color.LightSteelBlue, Jeu.Pixel(Jeu.Position(Europe, "Allemagne")));
                Jeu.Clic("labelZoom");
                // Zooming more than doubles the sampled non-sea pixels, and the extent labels then
                // report France's own zoomed points.
                Assert.True(PixelsDessines(Jeu) > 2 * Avant);
                Assert.Equal(Etendue(Jeu.Pays(Europe, "France").GetListeDePointsZoomDuPays()), Coordonnees(Jeu));

                // Back on the whole continent, France keeps the default fill and Germany gets a
                // paler one; the extents cover every country's continent points.
                Jeu.Clic("labelAfficherContinent");
                AssertCouleur(Color.DarkTurquoise, Jeu.Pixel(Jeu.Position(Europe, "France")));
                AssertCouleur(Color.PaleTurquoise, Jeu.Pixel(Jeu.Position(Europe, "Allemagne")));
                Assert.Equal(Etendue(Jeu.Continent(Europe).liste_pays_du_continent.SelectMany(p => p.GetListeDePointsDuPaysZoomDuPaysPourContinent())), Coordonnees(Jeu));
            }
        }

        //Les extrêmes des points zoomés, dans l'ordre des labels XMin, XMax, YMin, YMax
        static string[] Etendue(IEnumerable<List<PointF>> Anneaux)
        {
            // Flattens all rings into one list; an empty input would make Min throw.
            var Points = Anneaux.SelectMany(a => a).ToList();
            // Formats each float with ToString in the current culture; points (1,4) and (3,2) give
            // 1, 3, 2, 4.
            return new[] { Points.Min(p => p.X), Points.Max(p => p.X), Points.Min(p => p.Y), Points.Max(p => p.Y) }.Select(v => v.ToString()).ToArray();
        }

        static string[] Coordonnees(FenetreDeJeu Jeu)
        {
            // Reads the four extent labels in the same order as Etendue.
            return new[] { "labelPosXMin", "labelPosXMax", "labelPosYMin", "labelPosYMax" }.Select(Jeu.Texte).ToArray();
        }

        static int PixelsDessines(FenetreDeJeu Jeu)
        {
            // Samples one pixel in every 4 by 4 block and counts those that differ from the
            // default sea colour, so the count tracks about a sixteenth of the drawn area.
            int n = 0;
            for (int x = 0; x < Jeu.Fenetre.BM.Width; x += 4)
                for (int y = 0; y < Jeu.Fenetre.BM.Height; y += 4)
                    if (Jeu.Fenetre.BM.GetPixel(x, y).ToArgb() != Color.LightSteelBlue.ToArgb()) n++;
            return n;
        }
    }
}
