using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GeoJeu2015;
using Xunit;

//Les tests partagent le répertoire de travail et l'écran : un à la fois
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GeoJeu2015.Tests
{
    //Ouvre la fenêtre comme Program.Main, dans un répertoire de travail temporaire
    //qui tient une copie du fichier des cartes et des drapeaux
    public sealed class FenetreDeJeu : IDisposable
    {
        /// <summary>
        /// A new name per instance, so each test gets its own directory.
        /// </summary>
        public readonly string Repertoire = Path.Combine(Path.GetTempPath(), "GeoJeu2015-" + Guid.NewGuid().ToString("N"));
        public readonly CGlobalDonnees Donnees;
        public readonly Form1 Fenetre;

        /// <summary>
        /// With no scores, no Highscores directory is created, and the game has to write its own
        /// file at startup.
        /// </summary>
        public FenetreDeJeu(params string[] Scores)
        {
            string Source = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(Path.Combine(Repertoire, "Flags"));
            File.Copy(Path.Combine(Source, "GeoJeu2004v2011.geo"), Path.Combine(Repertoire, "GeoJeu2004v2011.geo"));
            foreach (string Drapeau in Directory.GetFiles(Path.Combine(Source, "Flags")))
                File.Copy(Drapeau, Path.Combine(Repertoire, "Flags", Path.GetFileName(Drapeau)));
            if (Scores.Length > 0)
            {
                Directory.CreateDirectory(Path.Combine(Repertoire, "Highscores"));
                File.WriteAllLines(FichierDesScores, Scores);
            }
            // This comes after the copies and before the data is read, since the game reaches its
            // files through the working directory.
            Directory.SetCurrentDirectory(Repertoire);

            Donnees = new CGlobalDonnees();
            Donnees.LectureFichierGeoJeu();
            Fenetre = new Form1(Donnees);
            Fenetre.Show();
            // This lets the handlers queued by Show run before tests read controls or the BM
            // image.
            Application.DoEvents();
        }

        public string FichierDesScores { get { return Path.Combine(Repertoire, "Highscores", "Highscores.txt"); } }

        public T Controle<T>(string Nom) where T : Control
        {
            // Only the form's direct children are searched. Single throws if the name is missing
            // or appears twice.
            return (T)Fenetre.Controls.Find(Nom, false).Single();
        }

        public string Texte(string Nom) { return Controle<Control>(Nom).Text; }

        public bool Visible(string Nom) { return Controle<Control>(Nom).Visible; }

        public object Champ(string Nom)
        {
            // GetField returns null for an unknown name, so a misspelt field fails here with
            // NullReferenceException.
            return typeof(Form1).GetField(Nom, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Fenetre);
        }

        //Les événements passent par les méthodes protégées des contrôles, comme un clic de l'utilisateur
        static void Declenche(Control Cible, string Methode, EventArgs Args)
        {
            // NonPublic is needed because the On* methods are protected. DoEvents then runs
            // whatever the handlers posted.
            Cible.GetType().GetMethod(Methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Cible, new object[] { Args });
            Application.DoEvents();
        }

        public void Clic(string Nom) { Declenche(Nom, "OnClick"); }

        public void Declenche(string Nom, string Methode) { Declenche(Controle<Control>(Nom), Methode, EventArgs.Empty); }

        public void Survol(Point Position)
        {
            // The point is in picture pixels, as returned by Position.
            Declenche((Control)Champ("pictureWorld"), "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, Position.X, Position.Y, 0));
        }

        public ObjContinent Continent(EReferenceContinent Ref) { return Donnees.liste_continents[(int)Ref]; }

        public ObjPays Pays(EReferenceContinent Ref, string Nom)
        {
            // Single throws if no country, or more than one, has this name.
            return Continent(Ref).liste_pays_du_continent.Single(p => p.GetNomValidePays(0) == Nom);
        }

        //Un point du rectangle d'un pays (0.5, 0.5 : son centre), en pixels de la carte et de son image BM
        public Point Position(EReferenceContinent Ref, string Nom, float Fx = 0.5f, float Fy = 0.5f)
        {
            // Only the first ring is used, so the point lies in that ring's bounding box.
            var Anneau = Pays(Ref, Nom).GetListeDePointsDuPaysZoomDuPaysPourContinent()[0];
            float Zoom = Continent(Ref).CoefficientZoom;
            float XMin = Anneau.Min(p => p.X), YMin = Anneau.Min(p => p.Y);
            // Example: X from 10 to 30, Fx 0.5, zoom 2 gives (10 + 0.5 × 20) × 2 = 40. The cast
            // truncates, and the box centre need not fall inside the shape.
            return new Point((int)((XMin + Fx * (Anneau.Max(p => p.X) - XMin)) * Zoom), (int)((YMin + Fy * (Anneau.Max(p => p.Y) - YMin)) * Zoom));
        }

        //Répond à la question en cours dans listPaysPossibles, juste ou faux ; rend le pays demandé
        public ObjPays Repondre(bool Juste)
        {
            var Demande = (ObjPays)Champ("_JeuMonPaysATrouver");
            var Liste = Controle<ListBox>("listPaysPossibles");
            // A wrong answer must differ from the current selection too, or SelectedIndexChanged
            // would not fire. First throws if no such name exists.
            Liste.SelectedItem = Juste ? Demande.GetNomValidePays(0)
                : Liste.Items.Cast<string>().First(n => n != Demande.GetNomValidePays(0) && !n.Equals(Liste.SelectedItem));
            Application.DoEvents();
            return Demande;
        }

        //Joue une partie jusqu'au bout avec ce nombre de bonnes réponses ; rend le nombre de questions
        public int JouerJusquAuBout(string Bouton, int BonnesReponses)
        {
            Clic(Bouton);
            int Questions = 0;
            while (Visible("listPaysPossibles"))
                Repondre(Questions++ < BonnesReponses);
            return Questions;
        }

        public Color Pixel(Point Position) { return Fenetre.BM.GetPixel(Position.X, Position.Y); }

        public void Dispose()
        {
            // The form goes first, then the working directory is moved out, because Windows will
            // not delete a directory that is current.
            Fenetre.Dispose();
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(Repertoire, true);
        }
    }
}
