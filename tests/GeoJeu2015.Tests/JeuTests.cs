/*
 * Plays quiz games through FenetreDeJeu. Repondre sets the answer list's selection to the asked
 * country or to another name, and JouerJusquAuBout starts a game and answers until that list
 * hides. The tests read the results list, map colours and the high-score file line at each
 * continent's enum value to check scoring, levels, records and what stopping a game restores.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GeoJeu2015;
using Xunit;

namespace GeoJeu2015.Tests
{
    public class JeuTests
    {
        /// <summary>
        /// Copies the results list's lines; the fourth to sixth hold right answers, wrong answers
        /// and the success percentage.
        /// </summary>
        static string[] Resultats(FenetreDeJeu Jeu)
        {
            return Jeu.Controle<ListBox>("listResultats").Items.Cast<string>().ToArray();
        }

        [Fact]
        public void LeJeuSurToutLaCarteDonneLesStatistiquesEtGardeLeRecord()
        {
            using (var Jeu = new FenetreDeJeu())
            {
                const EReferenceContinent AmNord = EReferenceContinent.T_AMNORD;
                Jeu.Clic("labelAmeriqueDuNord");
                Jeu.Clic("buttonJeuCommencer");
                // Every North American country is offered as a choice, compared without regard to
                // order.
                Assert.Equal(new[] { "Canada", "Cuba", "Mexique", "États-Unis" }.OrderBy(n => n), Jeu.Controle<ListBox>("listPaysPossibles").Items.Cast<string>().OrderBy(n => n));
                var Demande = (ObjPays)Jeu.Champ("_JeuMonPaysATrouver");
                // The asked country is drawn in cyan until answered.
                Assert.Equal(Color.Cyan.ToArgb(), Jeu.Pixel(Jeu.Position(AmNord, Demande.GetNomValidePays(0))).ToArgb());

                // A right answer paints the country lime green, a wrong one firebrick.
                Demande = Jeu.Repondre(true);
                Assert.Equal(Color.LimeGreen.ToArgb(), Jeu.Pixel(Jeu.Position(AmNord, Demande.GetNomValidePays(0))).ToArgb());
                Jeu.Repondre(true);
                Jeu.Repondre(true);
                Demande = Jeu.Repondre(false);
                Assert.Equal(Color.Firebrick.ToArgb(), Jeu.Pixel(Jeu.Position(AmNord, Demande.GetNomValidePays(0))).ToArgb());

                Assert.False(Jeu.Visible("listPaysPossibles"));
                // Three right out of four gives 3 / 4 = 75%, shown with the bien level.
                Assert.Equal(new[] { "   3 bonnes réponses", "   1 mauvaise réponse", "   75% de réussite" }, Resultats(Jeu).Skip(3).Take(3));
                Assert.Equal(" Niveau : bien", Resultats(Jeu).Last());
                // The record is written on the file line indexed by the continent.
                Assert.Equal("75", File.ReadAllLines(Jeu.FichierDesScores)[(int)AmNord]);
                Assert.EndsWith("Meilleure performance : 75 %", Jeu.Texte("labelInfoContinent"));

                //Une moins bonne partie ne touche pas au record
                Jeu.Clic("buttonJeuStopper");
                // Answering all four wrong gives 0%, below the record, so the file still holds 75.
                Assert.Equal(4, Jeu.JouerJusquAuBout("buttonJeuCommencer", 0));
                Assert.Equal("   0% de réussite", Resultats(Jeu)[5]);
                Assert.Equal("75", File.ReadAllLines(Jeu.FichierDesScores)[(int)AmNord]);
            }
        }

        [Fact]
        public void LeTestExpressPoseVingtQuestionsSansGarderDeRecord()
        {
            using (var Jeu = new FenetreDeJeu())
            {
                // The quick test asks exactly 20 questions on Europe's 23 countries; 12 right
                // gives 60%, and no score line changes.
                Assert.Equal(20, Jeu.JouerJusquAuBout("buttonJeu20Pays", 12));
                Assert.Equal(new[] { "   12 bonnes réponses", "   8 mauvaises réponses", "   60% de réussite" }, Resultats(Jeu).Skip(3).Take(3));
                Assert.Equal(Enumerable.Repeat("-1,00", 10), File.ReadAllLines(Jeu.FichierDesScores));
            }
        }

        [Fact]
        public void InterrompreLaPartieRendLesMenus()
        {
            using (var Jeu = new FenetreDeJeu())
            {
                Jeu.Clic("buttonJeuCommencer");
                Assert.False(Jeu.Controle<Label>("labelAfrique").Enabled);
                Jeu.Repondre(true);
                // Stopping mid-game re-enables the map and score buttons, hides the answer list
                // and repaints the map in its default colours.
                Jeu.Clic("buttonJeuStopper");
                Assert.True(Jeu.Controle<Label>("labelAfrique").Enabled);
                Assert.True(Jeu.Controle<Label>("labelScores").Enabled);
                Assert.False(Jeu.Visible("listPaysPossibles"));
                Assert.False(Jeu.Visible("buttonJeuStopper"));
                Assert.True(Jeu.Visible("buttonJeuCommencer"));
                Assert.True(Jeu.Visible("buttonJeu20Pays"));
                Assert.Equal(Color.DarkTurquoise.ToArgb(), Jeu.Pixel(Jeu.Position(EReferenceContinent.T_EUROPE, "France")).ToArgb());

                //Une nouvelle partie vide la liste où la réponse d'avant reste choisie : Windows déclenche alors
                //SelectedIndexChanged sans pays sélectionné, ce qui n'est pas une réponse
                Jeu.Clic("buttonJeuCommencer");
                var Demande = Jeu.Champ("_JeuMonPaysATrouver");
                // Firing the selection event with no item chosen must leave the same country asked
                // and still marked as to find.
                Jeu.Declenche("listPaysPossibles", "OnSelectedIndexChanged");
                Assert.Same(Demande, Jeu.Champ("_JeuMonPaysATrouver"));
                Assert.Equal(ObjPays.EtatPossibleModeJeu.R_A_TROUVER, ((ObjPays)Demande).GetParticulariteModeJeu());
            }
        }

        [Fact]
        public void LeNiveauSuitLesSeuilsDuPourcentage()
        {
            using (var Jeu = new FenetreDeJeu())
            {
                // Out of 20 questions these answers give 100, 95, 85, 65, 50 and 45 percent, one
                // per level. Select is lazy, so the games are played in order while Assert.Equal
                // enumerates Niveaux, each stopped before the next.
                var Niveaux = new[] { 20, 19, 17, 13, 10, 9 }.Select(BonnesReponses =>
                {
                    Jeu.JouerJusquAuBout("buttonJeu20Pays", BonnesReponses);
                    Jeu.Clic("buttonJeuStopper");
                    return Resultats(Jeu).Last();
                });
                Assert.Equal(new[] { " Niveau : Parfait ! Bravo !", " Niveau : Excellent !", " Niveau : Très bien !", " Niveau : bien", " Niveau : passable", " Niveau : à améliorer" }, Niveaux);
            }
        }
    }
}
