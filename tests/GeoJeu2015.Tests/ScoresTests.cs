/*
 * Opens the window with a prepared high-score file and checks the score table: shown values,
 * marker positions, which controls it hides, the return to the maps, and clearing every record
 * after a modal confirmation.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GeoJeu2015;
using Xunit;

namespace GeoJeu2015.Tests
{
    public class ScoresTests
    {
        /// <summary>
        /// Builds ten empty score lines and puts the Europe value, formatted in the current culture
        /// like the expected label text, on Europe's line.
        /// </summary>
        static string[] Scores(float Europe)
        {
            var Scores = Enumerable.Repeat("-1,00", 10).ToArray();
            Scores[(int)EReferenceContinent.T_EUROPE] = Europe.ToString();
            return Scores;
        }

        [Fact]
        public void LeTableauDesScoresMontreLesRecordsEtRendLesCartes()
        {
            using (var Jeu = new FenetreDeJeu(Scores(85.5f)))
            {
                Jeu.Clic("labelScores");
                Assert.Equal(85.5 + " %", Jeu.Texte("labelScoreEuropeValue"));
                Assert.Equal("-", Jeu.Texte("labelScoreAfriqueValue"));
                // An 85.5 record places Europe's marker 61 pixels right of its bar, while Africa's
                // missing record leaves the marker at the bar's left edge.
                Assert.Equal(Jeu.Controle<PictureBox>("pictureScoreEuropeBarGraph").Left + 61, Jeu.Controle<PictureBox>("pictureScoreEuropeMarqueur").Left);
                Assert.Equal(Jeu.Controle<PictureBox>("pictureScoreAfriqueBarGraph").Left, Jeu.Controle<PictureBox>("pictureScoreAfriqueMarqueur").Left);
                Assert.True(Jeu.Visible("labelScoreFranceVillesText"));
                Assert.False(Jeu.Visible("labelEurope"));
                Assert.False(Jeu.Visible("labelOptionIdentifierUE"));
                Assert.False(Jeu.Visible("labelScores"));

                // Returning shows the maps and the EU option again, but not the general options
                // row, and hides the table.
                Jeu.Clic("buttonRetourAccueil");
                Assert.True(Jeu.Visible("labelEurope"));
                Assert.True(Jeu.Visible("labelOptionIdentifierUE"));
                Assert.False(Jeu.Visible("labelOptions"));
                Assert.False(Jeu.Visible("labelScoreEuropeValue"));
                Assert.True(Jeu.Visible("labelScores"));
            }
        }

        [Fact]
        public void EffacerLesRecordsRemetToutesLesCartesAZero()
        {
            using (var Jeu = new FenetreDeJeu(Scores(85.5f)))
            {
                Jeu.Clic("labelScores");

                //La boîte de confirmation est modale : une minuterie y appuie sur Oui
                var Minuterie = new Timer { Interval = 200 };
                // Each tick looks for any open form other than the game window and presses its Yes
                // button, ignoring the mnemonic ampersand; the timer is stopped first so only one
                // press is made.
                Minuterie.Tick += (s, e) =>
                {
                    foreach (Form Boite in Application.OpenForms.Cast<Form>().Where(f => f != Jeu.Fenetre).ToList())
                        foreach (Button Bouton in Boite.Controls.OfType<Button>().Where(b => b.Text.Replace("&", "") == "Yes"))
                        {
                            Minuterie.Stop();
                            Bouton.PerformClick();
                        }
                };
                Minuterie.Start();
                // The click returns only once the modal box is closed, because its message loop
                // keeps the timer ticking.
                Jeu.Clic("buttonResetHighscores");

                // Clearing writes empty entries on all ten lines and brings back the invitation to
                // play.
                Assert.Equal("-", Jeu.Texte("labelScoreEuropeValue"));
                Assert.Equal(Enumerable.Repeat("-1,00", 10), File.ReadAllLines(Jeu.FichierDesScores));
                Assert.EndsWith("--- Jouer pour tester votre niveau ! ---", Jeu.Texte("labelInfoContinent"));
            }
        }
    }
}
