/*
 * Checks the start-up state: the map file yields ten continents in enum order, and a new
 * high-score file holds ten empty entries. The window opens on Europe. Lakes and décor are left
 * out of the country counts.
 */
using System.IO;
using System.Linq;
using GeoJeu2015;
using Xunit;

namespace GeoJeu2015.Tests
{
    public class DemarrageTests
    {
        [Fact]
        public void LeDemarrageLitLesDixCartesEtOuvreSurLEurope()
        {
            using (var Jeu = new FenetreDeJeu())
            {
                Assert.Equal(Enumerable.Range(0, 10).Select(i => (EReferenceContinent)i),
                    Jeu.Donnees.liste_continents.Select(c => c.GetRefContinent()));
                Assert.Equal(Enumerable.Repeat("-1,00", 10), File.ReadAllLines(Jeu.FichierDesScores));
                Assert.StartsWith("Europe\n23 pays (23 à découvrir)", Jeu.Texte("labelInfoContinent"));
                Assert.Equal(System.Drawing.Color.DarkTurquoise.ToArgb(), Jeu.Pixel(Jeu.Position(EReferenceContinent.T_EUROPE, "France")).ToArgb());
            }
        }

        [Fact]
        public void LesLacsEtLesDecorsSortentDesDeuxComptesLesPetitsPaysDuSeulADecouvrir()
        {
            using (var Jeu = new FenetreDeJeu())
            {
                var Afrique = Jeu.Continent(EReferenceContinent.T_AFRIQUE);
                // Africa has one entry dropped from both the out-of-lakes and the to-discover
                // counts.
                Assert.Equal(new[] { 24, 23, 23 }, new[] { Afrique.GetNombrePays(), Afrique.GetNombrePaysHorsLacs(), Afrique.GetNombrePaysADecouvrir() });
                var Oceanie = Jeu.Continent(EReferenceContinent.T_OCEANIE);
                // Oceania loses one entry from both counts and one more from the to-discover count
                // only.
                Assert.Equal(new[] { 6, 5, 4 }, new[] { Oceanie.GetNombrePays(), Oceanie.GetNombrePaysHorsLacs(), Oceanie.GetNombrePaysADecouvrir() });
            }
        }
    }
}
