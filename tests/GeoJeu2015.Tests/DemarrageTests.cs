using System;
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
                Assert.Equal(Enumerable.Repeat("-1,00", 10), System.IO.File.ReadAllLines(Jeu.FichierDesScores));
                Assert.StartsWith("Europe\n23 pays (23 à découvrir)", Jeu.Texte("labelInfoContinent"));
            }
        }
    }
}
