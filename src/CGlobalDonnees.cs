/*
 * Loads the game's map data. The constructor sizes the drawing area from the primary screen and
 * makes sure a highscores file exists. LectureFichierGeoJeu then decodes the data file and parses
 * it in three passes: borders into liste_frontieres, countries built from those borders by name,
 * and continents built from the already-read countries by name, so the section order in the file
 * is required. Each reader takes the index of its section header and returns the index just past
 * what it consumed, which the next call starts from. Countries and continents get a zoom factor
 * and an offset that centre them in the drawing area.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace GeoJeu2015
{
    /// <summary>
    /// Holds the parsed map lists, the screen-dependent drawing sizes and the file paths; one
    /// instance carries the decoding alphabet state across every line it decodes.
    /// </summary>
    public class CGlobalDonnees
    {
        
        private const int MAX_PATH = 260;

        /// <summary>
        /// Filled by LectureFrontieres; LecturePays looks borders up here by name, so this list
        /// must be complete before countries are read.
        /// </summary>
        public List<ObjFrontiere> liste_frontieres = new List<ObjFrontiere>();
        public List<ObjPays> liste_pays = new List<ObjPays>();
        public List<ObjContinent> liste_continents = new List<ObjContinent>();
        /// <summary>
        /// Width and height of the drawing area in pixels, picked in the constructor from the
        /// screen width; every zoom and offset is computed against them.
        /// </summary>
        public int DessinXMax;
        public int DessinYMax;
        public bool Mode1024x768 = false;
        /// <summary>
        /// 97.5% of the drawing size, so a zoomed country or continent fits with a small margin;
        /// e.g. a 1000-pixel width gives 975.
        /// </summary>
        public int CoefficientGeneralZoomHOR;
        public int CoefficientGeneralZoomVER;
     
        //variables d'encryptage
        private string AlphabetNormal = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWYZ&é'(-è_çà)=,;:!ù*$^?./§%µ£¨1234567890°+[]";
        /// <summary>
        /// Substitution table read by RenvoieChaineDecryptee; it is rotated one place per decoded
        /// character and never reset, so its state depends on everything decoded before.
        /// </summary>
        private string AlphabetModifie = "V_çab4Hklmp/%q1]stTuvwyzA:!°F7I[rJKdhe8ijNO2Q0B+SUGfWnoYZ&é'(-èà)LMc=,;ùRP*$^?.g§µ£¨35CDE69x";

        //variable de chemin de repertoire
        private string CheminRepertoireCourant;
        /// <summary>
        /// Built from the process's current directory, not the executable's folder, so launching
        /// from elsewhere changes where the data, flags and highscores are looked for.
        /// </summary>
        private string CheminFichierGeoJeuData;
        public string CheminFichierHighscores;
        public string CheminRepertoireCourantDrapeaux;
        public string CheminRepertoireHighscores;

        /// <summary>
        /// One text line per continent reference, indexed by the EReferenceContinent value when
        /// continents are read.
        /// </summary>
        public string[] EnsembleDesScores;
        /// <summary>
        /// Set from the decoded line at index 2 of the data file, with "@" turned into spaces.
        /// </summary>
        private string m_strVersion;

        /// <summary>
        /// Screens up to 1024 pixels wide get the smaller drawing size and Mode1024x768. The
        /// highscores file is seeded and read here, so EnsembleDesScores is filled before any
        /// continent is parsed.
        /// </summary>
        public CGlobalDonnees()
        {
            // GESTION DIMENSION ECRAN
            if (Screen.PrimaryScreen.Bounds.Width < 1025)
            {
                DessinXMax = (int)ETaillesCibles.LargeurPictureBox1024;
                DessinYMax = (int)ETaillesCibles.HauteurPictureBox768;
                Mode1024x768 = true;
            }
            else
            {
                DessinXMax = (int)ETaillesCibles.LargeurPictureBox;
                DessinYMax = (int)ETaillesCibles.HauteurPictureBox;
            }

            CoefficientGeneralZoomHOR = (int)(DessinXMax * 0.975f);
            CoefficientGeneralZoomVER = (int)(DessinYMax * 0.975f);
                                    
            //RECUPERATION REPERTOIRES
            CheminRepertoireCourant = Directory.GetCurrentDirectory();
            CheminRepertoireHighscores = Path.Combine(CheminRepertoireCourant, "Highscores");
            CheminRepertoireCourantDrapeaux = Path.Combine(CheminRepertoireCourant, "Flags");
            CheminFichierGeoJeuData = Path.Combine(CheminRepertoireCourant, "GeoJeu2004v2011.geo");
            CheminFichierHighscores = Path.Combine(CheminRepertoireHighscores, "Highscores.txt");

            // A missing highscores file is created with ten "-1,00" entries, one per continent
            // slot, so a lookup by continent reference finds a value for references 0 to 9.
            if (File.Exists(CheminFichierHighscores) == false)
            {
                // The folder is created first because File.Create does not create missing
                // directories.
                if (Directory.Exists(CheminRepertoireHighscores) == false)
                {
                    Directory.CreateDirectory(CheminRepertoireHighscores);
                }

                using (FileStream fsOutPutFile = File.Create(CheminFichierHighscores))
                {
                    fsOutPutFile.Dispose();
                }          

                string[] TabTemp ={ "-1,00", "-1,00", "-1,00", "-1,00", "-1,00", "-1,00", "-1,00", "-1,00", "-1,00", "-1,00" };
                // WriteAllLines overwrites the empty file just created with the ten default
                // scores.
                File.WriteAllLines(CheminFichierHighscores, TabTemp);
            }

            EnsembleDesScores = File.ReadAllLines(CheminFichierHighscores);
            
        }

        /// <summary>
        /// Entry point for parsing. A missing or wrongly headed file shows a message and ends the
        /// process with exit code 0, so callers never see a partial load. All lines are decoded
        /// before any parsing, in file order, because the decoder's alphabet keeps rotating from
        /// one line to the next.
        /// </summary>
        public void LectureFichierGeoJeu()
        {
            if (File.Exists(CheminFichierGeoJeuData) == false)
            {
                MessageBox.Show(CheminFichierGeoJeuData, "File Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Environment.Exit(0);
            }

            string[] lines;
            lines = File.ReadAllLines(CheminFichierGeoJeuData);
            string[] linesDecodees = new string[lines.Length];

            for (int cpt = 0; cpt < lines.Length; cpt++)
            {
                linesDecodees[cpt] = RenvoieChaineDecryptee(lines[cpt]);
            }
            
            // The first two decoded lines must be a fixed marker and "[version]"; anything else is
            // rejected as an invalid file.
            if (linesDecodees[0] != "Paul_Martin_propriete" || linesDecodees[1] != "[version]")
            {
                MessageBox.Show(CheminFichierGeoJeuData, "Invalid File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Environment.Exit(0);
            }

            m_strVersion = GetNomValide(linesDecodees[2]);

            // Parsing begins at index 3; each reader returns the index of the next section header.
            int repere = 3;

            // Each loop repeats while the current line starts with its tag and stops at the first
            // line that doesn't, handing the index on to the next kind of section; a line shorter
            // than the tag also ends the loop before Substring could fail.
            while (linesDecodees[repere].Length >= 10)
            {
                if (linesDecodees[repere].Substring(0,10) == "[frontiere") repere = LectureFrontieres(linesDecodees,repere);  else break;
            }

            while (linesDecodees[repere].Length >= 5)
            {
                if (linesDecodees[repere].Substring(0, 5) == "[pays") repere = LecturePays(linesDecodees, repere); else break;
            }                        
           
            // Only this loop checks the array end, since continent sections can run to the last
            // line of the file.
            while (repere < linesDecodees.Length && linesDecodees[repere].Length >= 10)
            {
                if (linesDecodees[repere].Substring(0,10) == "[continent") repere = LectureContinent(linesDecodees, repere); else break;
            }            
        }
          
        /// <summary>
        /// Reads one border record: name at repere+1, point count at repere+2, then one line for X
        /// and one for Y per point. Bounds start at 9999 and 0 so the first point sets all four.
        /// E.g. a header at 10 with count 3 reads coordinates from 13 to 18 and returns 19, the
        /// next header.
        /// </summary>
        public int LectureFrontieres(string[] linesDecodees, int repere)
        {
            ObjFrontiere ObjTempFrontiere = new ObjFrontiere();
            ObjTempFrontiere.SetPointXMin(9999);
            ObjTempFrontiere.SetPointXMax(0);
            ObjTempFrontiere.SetPointYMin(9999);
            ObjTempFrontiere.SetPointYMax(0);
            
            ObjTempFrontiere.SetNomFrontiere(linesDecodees[repere + 1]);
            ObjTempFrontiere.SetNombrePoints(Convert.ToInt32(linesDecodees[repere + 2]));
            int tempRepere = repere + 3;

            for (int cpt = 0; cpt < ObjTempFrontiere.GetNombrePoints(); cpt++)
            {
                // A non-numeric coordinate line throws from Convert.ToInt32; each coordinate is
                // parsed again for the bounds updates below.
                ObjTempFrontiere.AddPointToFrontiere(new Point(Convert.ToInt32(linesDecodees[tempRepere]), Convert.ToInt32(linesDecodees[tempRepere + 1])));

                ObjTempFrontiere.SetPointXMax(Math.Max(ObjTempFrontiere.GetPointXMax(), Convert.ToInt32(linesDecodees[tempRepere])));
                ObjTempFrontiere.SetPointYMax(Math.Max(ObjTempFrontiere.GetPointYMax(), Convert.ToInt32(linesDecodees[tempRepere + 1])));
                ObjTempFrontiere.SetPointXMin(Math.Min(ObjTempFrontiere.GetPointXMin(), Convert.ToInt32(linesDecodees[tempRepere])));
                ObjTempFrontiere.SetPointYMin(Math.Min(ObjTempFrontiere.GetPointYMin(), Convert.ToInt32(linesDecodees[tempRepere + 1])));                
                
                tempRepere = tempRepere + 2;
                
            }
            
            liste_frontieres.Add(ObjTempFrontiere);
                                
            return tempRepere;            
        }

        /// <summary>
        /// Reads one country record: type at +1, two name variants at +2/+3, two capital names at
        /// +4/+5, three information fields at +6 to +8, border count at +9, then two lines per
        /// border: its name and its direction code. It builds the outline, the zoom factor and the
        /// shifted points, and returns the index past the last pair.
        /// </summary>
        public int LecturePays(string[] linesDecodees, int repere)
        {
            ObjPays ObjTempPays = new ObjPays();

            ObjTempPays.SetPointXMin(9999);
            ObjTempPays.SetPointXMax(0);
            ObjTempPays.SetPointYMin(9999);
            ObjTempPays.SetPointYMax(0);

            ObjTempPays.SetPointXMinZoom(9999);
            ObjTempPays.SetPointXMaxZoom(0);
            ObjTempPays.SetPointYMinZoom(9999);
            ObjTempPays.SetPointYMaxZoom(0);

            ObjTempPays.SetNombrePoints(0);

            ObjTempPays.SetMarquage(false);

            ObjTempPays.SetTypeDePays((ObjPays.TypeDePays)Convert.ToInt32(linesDecodees[repere + 1]));
            ObjTempPays.SetNomPays(linesDecodees[repere + 2], linesDecodees[repere + 3]);
            ObjTempPays.SetNomValidePays(GetNomValide(linesDecodees[repere + 2]), GetNomValide(linesDecodees[repere + 3]));
            ObjTempPays.SetNomCapitale(linesDecodees[repere + 4], linesDecodees[repere + 5]);
            ObjTempPays.SetNomValideCapitale(GetNomValide(linesDecodees[repere + 4]), GetNomValide(linesDecodees[repere + 5]));
            ObjTempPays.SetInformations(linesDecodees[repere + 6], linesDecodees[repere + 7], linesDecodees[repere + 8]);
            // A country whose information entry 2 reads "UE" gets special colour 11.
            if (ObjTempPays.GetInformations(2) == "UE") ObjTempPays.SetCouleurSpecialePourOptions(11);
            // Area and population come from lines +6 and +7, with "@" turned into spaces.
            ObjTempPays.SetSuperficie(GetNomValide(linesDecodees[repere + 6]));
            ObjTempPays.SetPopulation(GetNomValide(linesDecodees[repere + 7]));
            ObjTempPays.SetNombreFrontieres(Convert.ToInt32(linesDecodees[repere + 9]));            
            
            int NombreDIles = 0;
            int NumFrontiere = 0;
            int repereTemp = repere + 10;
            List<Point> PointsDuContourPrincipal = new List<Point>();
            List<List<Point>> ListeDesContours = new List<List<Point>>();
            Point PremierPoint = new Point();

            for (int cpt = 0; cpt < ObjTempPays.GetNombreFrontieres(); cpt++)
            {
                // Linear search by name; a name with no matching border adds nothing to the
                // country but still advances the line index below.
                foreach (ObjFrontiere objTempFrontiere in liste_frontieres)
                {
                    if (objTempFrontiere.GetNomFrontiere() == linesDecodees[repereTemp])
                    {                
                        ObjTempPays.AddFrontiereToPays(objTempFrontiere);
                        ObjTempPays.AddSensDeLaFrontiereToPays((ESensFrontiere)(Convert.ToInt32(linesDecodees[repereTemp + 1])));

                        // The country's bounding box is the union of its borders' boxes, island
                        // borders included.
                        ObjTempPays.SetPointXMax(Math.Max(ObjTempPays.GetPointXMax(), objTempFrontiere.GetPointXMax()));
                        ObjTempPays.SetPointYMax(Math.Max(ObjTempPays.GetPointYMax(), objTempFrontiere.GetPointYMax()));
                        ObjTempPays.SetPointXMin(Math.Min(ObjTempPays.GetPointXMin(), objTempFrontiere.GetPointXMin()));
                        ObjTempPays.SetPointYMin(Math.Min(ObjTempPays.GetPointYMin(), objTempFrontiere.GetPointYMin()));

                        // Borders whose direction is not SENS_ILE are chained into one main
                        // outline; island borders become separate contours.
                        if (ObjTempPays.GetListeDesSensDesFrontieresDuPays().Last() != ESensFrontiere.SENS_ILE)
                        {

                            ObjTempPays.SetNombrePoints(ObjTempPays.GetNombrePoints() + objTempFrontiere.GetNombrePoints());

                            // Inverse borders have their point list reversed before copying, so
                            // the points run the way this country walks them, and are reversed
                            // back afterwards.
                            if (ObjTempPays.GetSensFrontiere(NumFrontiere) == ESensFrontiere.SENS_INVERSE || ObjTempPays.GetSensFrontiere(NumFrontiere) == ESensFrontiere.SENS_INVERSEMARQUE) objTempFrontiere.GetListeDePointsDeLaFrontiere().Reverse();

                            // The first point is removed before the points are appended to the
                            // outline and then inserted back, so the border's list ends as it
                            // began.
                            PremierPoint = objTempFrontiere.GetListeDePointsDeLaFrontiere().ElementAt(0);
                            objTempFrontiere.GetListeDePointsDeLaFrontiere().RemoveAt(0);

                            PointsDuContourPrincipal.AddRange(objTempFrontiere.GetListeDePointsDeLaFrontiere());

                            objTempFrontiere.GetListeDePointsDeLaFrontiere().Insert(0, PremierPoint);

                            // Forward borders were not reversed, so the loop ends here; inverse
                            // ones fall through to undo the reversal first.
                            if (ObjTempPays.GetSensFrontiere(NumFrontiere) != ESensFrontiere.SENS_INVERSE && ObjTempPays.GetSensFrontiere(NumFrontiere) != ESensFrontiere.SENS_INVERSEMARQUE) break;

                            objTempFrontiere.GetListeDePointsDeLaFrontiere().Reverse();
                        }
                        else
                        {                            
                            // On the first island the main outline list is put at the front of the
                            // contour list. Because it is the same list object, main-outline
                            // borders read after that still end up in it.
                            if (NombreDIles == 0) ListeDesContours.Add(PointsDuContourPrincipal);

                            PremierPoint = objTempFrontiere.GetListeDePointsDeLaFrontiere().ElementAt(0);
                            objTempFrontiere.GetListeDePointsDeLaFrontiere().RemoveAt(0);
                            ObjTempPays.SetNombrePoints(ObjTempPays.GetNombrePoints() + objTempFrontiere.GetNombrePoints());
                                                                                    
                            ListeDesContours.Add(objTempFrontiere.GetListeDePointsDeLaFrontiere());
                            objTempFrontiere.GetListeDePointsDeLaFrontiere().Insert(0, PremierPoint);

                            NombreDIles++;
                        }
       
                        break;
                    }
                }
                repereTemp = repereTemp + 2;
                NumFrontiere++;
            }

            // Without islands the country has a single outline; otherwise it gets the main outline
            // followed by each island, in border order.
            if (NombreDIles == 0)
            {
                ObjTempPays.AddPointsToPays(PointsDuContourPrincipal);
            }
            else
            {
                foreach (List<Point> Liste in ListeDesContours)
                {
                    ObjTempPays.AddPointsToPays(Liste);
                }
            }
            
            // The zoom is the largest scale at which the bounding box fits 97.5% of the drawing
            // area on both axes. E.g. a 1000x700 area (975x682 bounds) and a 390x100 box give
            // FacteurX 0.4 and FacteurY about 0.147, so min(2.5, 6.8) = 2.5. A zero-width box
            // makes 1/FacteurX infinite, so the height decides.
            float FacteurX = (float)(ObjTempPays.GetPointXMax() - ObjTempPays.GetPointXMin()) / CoefficientGeneralZoomHOR;
            float FacteurY = (float)(ObjTempPays.GetPointYMax() - ObjTempPays.GetPointYMin()) / CoefficientGeneralZoomVER;

            ObjTempPays.CoefficientZoom = Math.Min(1.0f / FacteurX, 1.0f / FacteurY);

            // Centres the box in the area once scaled. In the example, 1000/2.5 = 400 source units
            // are visible, 10 more than the 390 width, so the offset is XMin minus 5.
            float DecalageHorizontal = ObjTempPays.GetPointXMin() - (DessinXMax / ObjTempPays.CoefficientZoom - (ObjTempPays.GetPointXMax() - ObjTempPays.GetPointXMin())) / 2;
            float DecalageVertical = ObjTempPays.GetPointYMin() - (DessinYMax / ObjTempPays.CoefficientZoom - (ObjTempPays.GetPointYMax() - ObjTempPays.GetPointYMin())) / 2;

            ObjTempPays.SetDecalageHorizontal(DecalageHorizontal);
            ObjTempPays.SetDecalageVertical(DecalageVertical);
            
            // The shifted points are stored without multiplying by CoefficientZoom, and the zoom
            // bounds are recomputed from them, starting from the 9999/0 values set at the top.
            List<PointF> tempList;
            foreach (List<Point> ListeDePoints in ObjTempPays.GetListeDePointsDuPays())
            {
                tempList = new List<PointF>();

                foreach (Point TabTemp in ListeDePoints)
                {
                    tempList.Add(new PointF(TabTemp.X - DecalageHorizontal, TabTemp.Y - DecalageVertical));
                    ObjTempPays.SetPointXMaxZoom(Math.Max(ObjTempPays.GetPointXMaxZoom(), TabTemp.X - DecalageHorizontal));
                    ObjTempPays.SetPointYMaxZoom(Math.Max(ObjTempPays.GetPointYMaxZoom(), TabTemp.Y - DecalageVertical));
                    ObjTempPays.SetPointXMinZoom(Math.Min(ObjTempPays.GetPointXMinZoom(), TabTemp.X - DecalageHorizontal));
                    ObjTempPays.SetPointYMinZoom(Math.Min(ObjTempPays.GetPointYMinZoom(), TabTemp.Y - DecalageVertical));
                }

                ObjTempPays.AddPointsToPaysZoomDuPays(tempList);
            }

            liste_pays.Add(ObjTempPays);

            return repereTemp;
        }
   
        /// <summary>
        /// Reads one continent record: two names at +1/+2, five information fields at +3 to +7, the
        /// continent reference at +8, country count at +9, then two lines per country: its name and
        /// a special colour. Countries are matched on name 0 in liste_pays, so all countries must
        /// be read first. Returns the index past the last pair.
        /// </summary>
        public int LectureContinent(string[] linesDecodees, int repere)
        {
            ObjContinent ObjTempContinent = new ObjContinent();
            
            ObjTempContinent.SetPointXMin(9999);
            ObjTempContinent.SetPointXMax(0);
            ObjTempContinent.SetPointYMin(9999);
            ObjTempContinent.SetPointYMax(0);

            ObjTempContinent.SetPointXMinZoom(9999);
            ObjTempContinent.SetPointXMaxZoom(0);
            ObjTempContinent.SetPointYMinZoom(9999);
            ObjTempContinent.SetPointYMaxZoom(0);
            
            // When the line after the header starts with "***", it is skipped by moving every
            // later field down one line.
            if (linesDecodees[repere + 1].Substring(0, 3) == "***") repere++;
            
            ObjTempContinent.SetNomContinent(linesDecodees[repere + 1], linesDecodees[repere + 2]);
            ObjTempContinent.SetNomValideContinent(GetNomValide(linesDecodees[repere + 1]), GetNomValide(linesDecodees[repere + 2]));
            ObjTempContinent.SetInformations(linesDecodees[repere + 3], linesDecodees[repere + 4], linesDecodees[repere + 5], linesDecodees[repere + 6], linesDecodees[repere + 7]);
            ObjTempContinent.SetRefContinent((EReferenceContinent)Convert.ToInt32(linesDecodees[repere + 8]));
            //Les scores s'écrivent avec une virgule ("-1,00") ou un point : on les lit de la même façon quelle que soit la culture
            ObjTempContinent.SetHighscore((float)Convert.ToDouble(EnsembleDesScores[(int)ObjTempContinent.GetRefContinent()].Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture));
            // The three counters start at the listed count and are lowered below according to each
            // country's type.
            ObjTempContinent.SetNombrePays(Convert.ToInt32(linesDecodees[repere + 9]));
            ObjTempContinent.SetNombrePaysHorsLacs(Convert.ToInt32(linesDecodees[repere + 9]));
            ObjTempContinent.SetNombrePaysADecouvrir(Convert.ToInt32(linesDecodees[repere + 9]));

            int tempRepere = repere + 10;

            for (int cpt = 0; cpt < ObjTempContinent.GetNombrePays(); cpt++)
            {
                foreach (ObjPays objTempPays in liste_pays)
                {
                    if (objTempPays.GetNomPays(0) == linesDecodees[tempRepere])
                    {
                        ObjTempContinent.liste_pays_du_continent.Add(objTempPays);

                        ObjTempContinent.SetPointXMax(Math.Max(ObjTempContinent.GetPointXMax(), objTempPays.GetPointXMax()));
                        ObjTempContinent.SetPointYMax(Math.Max(ObjTempContinent.GetPointYMax(), objTempPays.GetPointYMax()));
                        ObjTempContinent.SetPointXMin(Math.Min(ObjTempContinent.GetPointXMin(), objTempPays.GetPointXMin()));
                        ObjTempContinent.SetPointYMin(Math.Min(ObjTempContinent.GetPointYMin(), objTempPays.GetPointYMin()));                        
                        
                        //READLACS
                        if (objTempPays.GetTypeDePays() == ObjPays.TypeDePays.R_READLACS ||
                             objTempPays.GetTypeDePays() == ObjPays.TypeDePays.R_READERREUR ||
                             objTempPays.GetTypeDePays() == ObjPays.TypeDePays.R_READDECORS1 ||
                             objTempPays.GetTypeDePays() == ObjPays.TypeDePays.R_READDECORS2 ||
                             objTempPays.GetTypeDePays() == ObjPays.TypeDePays.R_READDECORS3 ||
                             objTempPays.GetTypeDePays() == ObjPays.TypeDePays.R_READDECORS4)
                        {
                            // Lake, error and decor entries count neither as playable nor as
                            // to-be-found, while small neutral ones stay playable but need not be
                            // found. E.g. 10 entries with 2 lakes and 1 small neutral give 10, 8
                            // and 7.
                            ObjTempContinent.SetNombrePaysHorsLacs(ObjTempContinent.GetNombrePaysHorsLacs() - 1);
                            ObjTempContinent.SetNombrePaysADecouvrir(ObjTempContinent.GetNombrePaysADecouvrir() - 1);
                        }
                        else if (objTempPays.GetTypeDePays() == ObjPays.TypeDePays.R_READNEUTREPETIT)
                        {
                            ObjTempContinent.SetNombrePaysADecouvrir(ObjTempContinent.GetNombrePaysADecouvrir() - 1);
                        }                                                    

                        // The special colour is set on the country itself, so a country listed by
                        // several continents keeps the value from the last one read.
                        objTempPays.SetCouleurSpeciale(Convert.ToInt32(linesDecodees[tempRepere + 1]));                        
                        
                        break;
                    }
                }
                tempRepere = tempRepere + 2;
            }
            
            List<PointF> tempList;

            float FacteurX = (float)(ObjTempContinent.GetPointXMax() - ObjTempContinent.GetPointXMin()) / CoefficientGeneralZoomHOR;
            float FacteurY = (float)(ObjTempContinent.GetPointYMax() - ObjTempContinent.GetPointYMin()) / CoefficientGeneralZoomVER;

            ObjTempContinent.CoefficientZoom = Math.Min(1.0f / FacteurX, 1.0f / FacteurY);

            // Same centring as for countries, but these offsets are truncated to int.
            int DecalageHorizontal = (int)(ObjTempContinent.GetPointXMin() - (DessinXMax / ObjTempContinent.CoefficientZoom - (ObjTempContinent.GetPointXMax() - ObjTempContinent.GetPointXMin())) / 2);
            int DecalageVertical = (int)(ObjTempContinent.GetPointYMin() - (DessinYMax / ObjTempContinent.CoefficientZoom - (ObjTempContinent.GetPointYMax() - ObjTempContinent.GetPointYMin())) / 2);

            foreach (ObjPays objTempPays in ObjTempContinent.liste_pays_du_continent)
            {
                foreach (List<Point> ListeDePoints in objTempPays.GetListeDePointsDuPays())
                {
                    tempList = new List<PointF>();

                    foreach (Point TabTemp in ListeDePoints)
                    {
                        tempList.Add(new PointF(TabTemp.X - DecalageHorizontal, TabTemp.Y - DecalageVertical));

                        ObjTempContinent.SetPointXMaxZoom(Math.Max(ObjTempContinent.GetPointXMaxZoom(), TabTemp.X - DecalageHorizontal));
                        ObjTempContinent.SetPointYMaxZoom(Math.Max(ObjTempContinent.GetPointYMaxZoom(), TabTemp.Y - DecalageVertical));
                        ObjTempContinent.SetPointXMinZoom(Math.Min(ObjTempContinent.GetPointXMinZoom(), TabTemp.X - DecalageHorizontal));
                        ObjTempContinent.SetPointYMinZoom(Math.Min(ObjTempContinent.GetPointYMinZoom(), TabTemp.Y - DecalageVertical));
                    }

                    // Each country gets one extra point set and one offset pair per continent that
                    // lists it, appended in continent order.
                    objTempPays.AddPointsToPaysZoomDuPaysPourContinent(tempList);
                }

                objTempPays.AddDecalageHDeLaFrontiereToPays(DecalageHorizontal);
                objTempPays.AddDecalageVDeLaFrontiereToPays(DecalageVertical);
            }

            liste_continents.Add(ObjTempContinent);

            return tempRepere;
        }

        /// <summary>
        /// Substitution decoder. Each character found in AlphabetModifie is replaced in place by
        /// the character at the same index in AlphabetNormal, and characters not in the table are
        /// left as they are. After every character, found or not, the table rotates right by one
        /// ("abc" becomes "cab"). The field keeps that rotation, so the result depends on how many
        /// characters were decoded earlier.
        /// </summary>
        public string RenvoieChaineDecryptee(string ChaineADecrypter)
        {
            int cpt = 0;
            string tempModif = "";
            int Index = 0;

            for (cpt = 0; cpt < ChaineADecrypter.Length; cpt++)
            {
                tempModif = ChaineADecrypter[cpt].ToString();
                Index = AlphabetModifie.IndexOf(tempModif);

                if (Index != -1)
                {
                    // Inserting after cpt and then removing at cpt swaps one character for one, so
                    // the length and the loop index stay aligned.
                    ChaineADecrypter = ChaineADecrypter.Insert(cpt + 1, AlphabetNormal.Substring(Index, 1));
                    ChaineADecrypter = ChaineADecrypter.Remove(cpt, 1);
                }

                tempModif = AlphabetModifie.Substring(AlphabetModifie.Length - 1);
                AlphabetModifie = tempModif + AlphabetModifie.Substring(0, AlphabetModifie.Length - 1);
            }

            return ChaineADecrypter;
        }
                
        //RETAIRE LE "@" DES CHAINES
        public string GetNomValide(string NomLu)
        {
            // "@" in names stands for a space; this is also applied to the version line and to the
            // area and population fields.
            return NomLu.Replace("@", " ");
        }
    }
}
