/*
 * Drives the map view of the form. It takes the active continent or country from the shared data
 * using the indices _indContinent and _indPays, redraws the bitmap BM shown in pictureWorld with
 * GDI+ scaling, and tracks the mouse to highlight the country under the pointer and fill the info
 * panel. The navigation, zoom and continent buttons first refresh the active object through the
 * MetAJour methods, then call one of the two pictureWorld_Actualise methods, which read that
 * object. Starting or stopping a game switches _ModeJeu, which changes the fill colours and turns
 * hover tracking off or on, and also locks or unlocks the left and right panels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GeoJeu2015
{
    public partial class Form1 : Form
    {
        
        /// <summary>
        /// Reads the country at _indPays within the continent at _indContinent into _MonPaysActif
        /// and has it fill the name and bounds labels. The zoom tag string ("0" or "1") is passed
        /// on so the bounds can follow the scale that pictureWorld_ActualisePays will use. This
        /// must run before that draw method, which reads _MonPaysActif.
        /// </summary>
        private void MetAJourPaysEtInformations()
        {
            // The enum value doubles as the list index, so the order of liste_continents must
            // follow EReferenceContinent, and _indPays must lie inside that continent's country
            // list.
            _MonPaysActif = mesGlobalDonnees.liste_continents[(int)_indContinent].liste_pays_du_continent[_indPays];
            _MonPaysActif.MetAJourInformationsPays(
                labelNomPaysGauche,
                labelPosXMax,
                labelPosXMin,
                labelPosYMax,
                labelPosYMin,
                labelZoom.Tag.ToString()
                );      
        }

        /// <summary>
        /// Sets _MonContinentActif from _indContinent and lets it write its info text, name and
        /// bounds into the labels. pictureWorld_ActualiseContinent and the mouse handler both read
        /// _MonContinentActif, so this must run again after _indContinent changes.
        /// </summary>
        private void MetAJourContinentEtInformations()
        {
            _MonContinentActif = mesGlobalDonnees.liste_continents[(int)_indContinent];
            _MonContinentActif.MetAJourInformationsContinent(
                labelInfoContinent,
                labelNomContinent,
                labelPosXMax,
                labelPosXMin,
                labelPosYMax,
                labelPosYMin
                );
        }

        /// <summary>
        /// Switches the selected map. It stores the continent index and pen size, lights only the
        /// matching one of the ten region buttons, shows the option labels that apply to that map,
        /// and sets the 20-country button from the two flags. It does not redraw, so callers follow
        /// it with the MetAJour and Actualise methods.
        /// </summary>
        private void MetAJourContexte(EReferenceContinent RefCont, int TaillePen, Boolean Button20Visible, Boolean Button20Enabled)
        {
            _indContinent = RefCont;
            _SizePen      = TaillePen;
            
            // All ten buttons go to the OFF colour first, so only the one set in the switch below
            // stays lit.
            labelAfrique.BackColor = _CouleurFondBoutonOFF;
            labelAmeriqueDuNord.BackColor = _CouleurFondBoutonOFF;
            labelAmeriqueDuSud.BackColor = _CouleurFondBoutonOFF;
            labelEurope.BackColor = _CouleurFondBoutonOFF;
            labelAsie.BackColor = _CouleurFondBoutonOFF;
            labelOceanie.BackColor = _CouleurFondBoutonOFF;

            labelFranceRegions.BackColor = _CouleurFondBoutonOFF;
            labelFranceDepartements.BackColor = _CouleurFondBoutonOFF;
            labelFranceNewRegions.BackColor = _CouleurFondBoutonOFF;
            labelFranceVilles.BackColor = _CouleurFondBoutonOFF;

            // Europe swaps the general options label for the EU option, and France departments
            // swaps it for the region-marking option. Every other map shows labelOptions and hides
            // both. A value with no case here leaves all buttons OFF and the option labels as they
            // were.
            switch (RefCont)
            {
                case EReferenceContinent.T_ASIE:
                    labelAsie.BackColor = _CouleurFondBoutonON;
                    // _CouleurFondBoutonOVEROFF takes the ON colour just applied to the lit
                    // button; every case repeats this assignment for its own button.
                    _CouleurFondBoutonOVEROFF = labelAsie.BackColor;
                    labelOptions.Visible = true;
                    labelOptionMarquerRegions.Visible = false;
                    labelOptionIdentifierUE.Visible = false;
                    break;
                case EReferenceContinent.T_AFRIQUE:
                    labelAfrique.BackColor = _CouleurFondBoutonON;
                    _CouleurFondBoutonOVEROFF = labelAfrique.BackColor;
                    labelOptions.Visible = true;
                    labelOptionMarquerRegions.Visible = false;
                    labelOptionIdentifierUE.Visible = false;
                    break;
                case EReferenceContinent.T_AMNORD:
                    labelAmeriqueDuNord.BackColor = _CouleurFondBoutonON;
                    _CouleurFondBoutonOVEROFF = labelAmeriqueDuNord.BackColor;
                    labelOptions.Visible = true;
                    labelOptionMarquerRegions.Visible = false;
                    labelOptionIdentifierUE.Visible = false;
                    break;
                case EReferenceContinent.T_AMSUD:
                    labelAmeriqueDuSud.BackColor = _CouleurFondBoutonON;
                    _CouleurFondBoutonOVEROFF = labelAmeriqueDuSud.BackColor;
                    labelOptions.Visible = true;
                    labelOptionMarquerRegions.Visible = false;
                    labelOptionIdentifierUE.Visible = false;
                    break;
                case EReferenceContinent.T_EUROPE:
                    labelEurope.BackColor = _CouleurFondBoutonON;
                    _CouleurFondBoutonOVEROFF = labelEurope.BackColor;
                    labelOptions.Visible = false;
                    labelOptionMarquerRegions.Visible = false;
                    labelOptionIdentifierUE.Visible = true;
                    break;
                case EReferenceContinent.T_OCEANIE:
                    labelOceanie.BackColor = _CouleurFondBoutonON;
                    _CouleurFondBoutonOVEROFF = labelOceanie.BackColor;
                    labelOptions.Visible = true;
                    labelOptionMarquerRegions.Visible = false;
                    labelOptionIdentifierUE.Visible = false;
                    break;
                case EReferenceContinent.T_FRANCEDEP:
                    labelFranceDepartements.BackColor = _CouleurFondBoutonON;
                    _CouleurFondBoutonOVEROFF = labelFranceDepartements.BackColor;
                    labelOptions.Visible = false;
                    labelOptionMarquerRegions.Visible = true;
                    labelOptionIdentifierUE.Visible = false;
                    break;
                case EReferenceContinent.T_FRANCEVILLES:
                    labelFranceVilles.BackColor = _CouleurFondBoutonON;
                    _CouleurFondBoutonOVEROFF = labelFranceVilles.BackColor;
                    labelOptions.Visible = true;
                    labelOptionMarquerRegions.Visible = false;
                    labelOptionIdentifierUE.Visible = false;
                    break;
                case EReferenceContinent.T_FRANCEREG:
                    labelFranceRegions.BackColor = _CouleurFondBoutonON;
                    _CouleurFondBoutonOVEROFF = labelFranceRegions.BackColor;
                    labelOptions.Visible = true;
                    labelOptionMarquerRegions.Visible = false;
                    labelOptionIdentifierUE.Visible = false;
                    break;
                case EReferenceContinent.T_FRANCENEWREG:
                    labelFranceNewRegions.BackColor = _CouleurFondBoutonON;
                    _CouleurFondBoutonOVEROFF = labelFranceNewRegions.BackColor;
                    labelOptions.Visible = true;
                    labelOptionMarquerRegions.Visible = false;
                    labelOptionIdentifierUE.Visible = false;
                    break;
            }
            // Visibility and enabled state are set separately, so the button can be shown while
            // greyed out.
            buttonJeu20Pays.Visible = Button20Visible;
            buttonJeu20Pays.Enabled = Button20Enabled;
        }

        /// <summary>
        /// Redraws BM with only the active country, filled blue with a black outline. With zoom off
        /// (tag "0") it uses the continent scale and the country's continent-scaled point lists, so
        /// the country appears at its place on the continent map. With zoom on it uses the
        /// country's own coefficient and point lists. Both _MonPaysActif and _MonContinentActif
        /// must be set.
        /// </summary>
        private void pictureWorld_ActualisePays()
        {
         
            // The Graphics object draws straight into BM; assigning BM to pictureWorld.Image after
            // the block shows the result.
            using (Graphics g = Graphics.FromImage(BM))
            {
                g.PageUnit = GraphicsUnit.Pixel;
                g.Clear(_CouleurFond);

                SolidBrush   myFillBrush = new SolidBrush(Color.Blue);
                // A width of 0 makes GDI+ draw a one-pixel line whatever the scale transform.
                Pen          myBlackPen = new Pen(Color.Black, 0);
           
                if (labelZoom.Tag.ToString() == "0")
                {                   
                    // ScaleTransform multiplies every later coordinate, so the point lists stay in
                    // map units: with a coefficient of 2, the point (10, 5) lands on pixel (20,
                    // 10).
                    g.ScaleTransform(_MonContinentActif.CoefficientZoom, _MonContinentActif.CoefficientZoom);
                    // Each inner list is one polygon, so a country made of several pieces is
                    // filled and outlined piece by piece.
                    foreach  (List<PointF> i in _MonPaysActif.GetListeDePointsDuPaysZoomDuPaysPourContinent())
                    {
                        g.FillPolygon(myFillBrush, i.ToArray());
                        g.DrawPolygon(myBlackPen, i.ToArray());
                    }
                }
                else
                {
                    g.ScaleTransform(_MonPaysActif.CoefficientZoom, _MonPaysActif.CoefficientZoom);
                    foreach (List<PointF> i in _MonPaysActif.GetListeDePointsZoomDuPays())
                    {
                        g.FillPolygon(myFillBrush, i.ToArray());
                        g.DrawPolygon(myBlackPen, i.ToArray());
                    }
                }
             
                myFillBrush.Dispose();
                myBlackPen.Dispose();

            }
            pictureWorld.Image = BM;
        }

        /// <summary>
        /// Redraws the whole active continent into BM. Outside a game, each country is coloured by
        /// its hover state, its special colour code and the EU option, and marked borders can then
        /// be drawn on top. During a game, colours come from each country's game state, and the
        /// country to find is drawn last so it sits above its neighbours.
        /// </summary>
        private void pictureWorld_ActualiseContinent()
        {

            using (Graphics g = Graphics.FromImage(BM))
            {
                g.PageUnit = GraphicsUnit.Pixel;
             // While labelTextInfos is visible, the background turns LightSeaGreen and every
             // country that is not hovered is filled Lavender instead of its colour code.
             if (labelTextInfos.Visible == true)
                {g.Clear(Color.LightSeaGreen);}
                else
                {g.Clear(_CouleurFond);}
               
                Pen          myBlackPen;
                // The towns map outlines in DimGray; other maps use the configurable contour
                // colour. The 0.5 pen width is in map units, so it scales with the zoom
                // coefficient set below.
                if (_MonContinentActif.GetRefContinent()== EReferenceContinent.T_FRANCEVILLES)
                {
                    myBlackPen = new Pen(Color.DimGray, 0.5f);

                }
                else
                {
                    myBlackPen = new Pen(_CouleurContourDesPays, 0.5f);
                }
                 SolidBrush   myFillBrush = new SolidBrush(_CouleurFondParDefaut);
                 g.ScaleTransform(_MonContinentActif.CoefficientZoom, _MonContinentActif.CoefficientZoom);
                               
                if (_ModeJeu == EModesDeJeu.T_PAS_DE_JEU_EN_COURS)
                 {
                     foreach (ObjPays l in _MonContinentActif.liste_pays_du_continent)
                     {
                         // The hover mark is set by pictureWorld_MouseMove through
                         // SetTypeParticulier. The hover fill takes priority over both the colour
                         // codes and the EU option.
                         if (l.GetTypeParticulier() == ObjPays.TypeParticulierSouris.R_SURVOLE_PAR_SOURIS)
                         {
                             myFillBrush.Color = _CouleurFondPaysSurvole;
                         }
                         else
                         {
                             if (labelTextInfos.Visible)
                             { myFillBrush.Color = Color.Lavender; }
                             else
                             {
                                 // Codes 1 to 4 select the four state colours and -31 to -34 the
                                 // four decor colours; any other code, 0 included, fills black.
                                 switch (l.GetCouleurSpeciale())
                                 {
                                     case 1: myFillBrush.Color = _CouleurState1; break;
                                     case 2: myFillBrush.Color = _CouleurState2; break;
                                     case 3: myFillBrush.Color = _CouleurState3; break;
                                     case 4: myFillBrush.Color = _CouleurState4; break;

                                     case -31: myFillBrush.Color = _CouleurStateDecors1; break;
                                     case -32: myFillBrush.Color = _CouleurStateDecors2; break;
                                     case -33: myFillBrush.Color = _CouleurStateDecors3; break;
                                     case -34: myFillBrush.Color = _CouleurStateDecors4; break;

                                     default: myFillBrush.Color = Color.Black; break;
                                 }
                             }
                             // An option counts as on when its label's background equals
                             // _CouleurOptionsON, so that colour is the toggle state. With the EU
                             // option on, code 11 replaces the colour chosen above; other codes
                             // leave it unchanged.
                             if (labelOptionIdentifierUE.BackColor == _CouleurOptionsON)
                             {
                                 int k = l.GetCouleurSpecialePourOptions();
                                 switch (k)
                                 {
                                     case 11: myFillBrush.Color = _CouleurStateOptionUE; break;
                                 }
                             }
                         }
                         foreach (List<PointF> i in l.GetListeDePointsDuPaysZoomDuPaysPourContinent())
                         {
                             g.FillPolygon(myFillBrush, i.ToArray());
                             g.DrawPolygon(myBlackPen, i.ToArray());
                         }
                     }

                     // Marked borders are stroked with a 2.5-unit pen only after all countries are
                     // filled, so they stay on top of the fills and thin outlines.
                     if (labelOptionMarquerRegions.BackColor == _CouleurOptionsON)
                     {
                         Pen          newPen = new Pen(Color.Black, 2.5f);

                         foreach (ObjPays p in _MonContinentActif.liste_pays_du_continent)
                         {
                             // Only borders whose direction is one of the two marked values are
                             // drawn.
                             for (int m = 0; m < p.GetNombreFrontieres(); m++)
                             {
                                 if  (p.GetSensFrontiere(m) == ESensFrontiere.SENS_NORMALMARQUE || 
                                        p.GetSensFrontiere(m) == ESensFrontiere.SENS_INVERSEMARQUE)
                                 {
                                     
                                     List<PointF> maliste = new List<PointF>();
                                     
                                     foreach (Point pt in p._ListeDesFrontieresDuPays[m].GetListeDePointsDeLaFrontiere())
                                     {
                                         // Border points are integer coordinates. Subtracting the
                                         // country's horizontal and vertical offsets brings them
                                         // into the frame of the continent point lists before the
                                         // scale transform applies. DrawLines draws an open line
                                         // and needs at least two points.
                                         maliste.Add(new PointF(pt.X - p._DecalageHDeLaFrontiereDuPays, pt.Y - p._DecalageVDeLaFrontiereDuPays));
                                     }
                                     g.DrawLines(newPen, maliste.ToArray());
                                 }
                             }
                         }
                         newPen.Dispose();
                     }
                 }
                 else
                 {
                     // During a game, the country in state R_A_TROUVER is remembered and repainted
                     // after the loop; if several countries have that state, the last one in list
                     // order wins.
                     ObjPays lePaysATrouver = new ObjPays();
                     Boolean  TrouveLePaysATrouver = false;

                     foreach (ObjPays l in _MonContinentActif.liste_pays_du_continent)
                     {
                         // The target gets no colour here, so inside the loop it is painted with
                         // whatever colour the brush held from the previous country; the repaint
                         // after the loop covers it.
                         if (l.GetParticulariteModeJeu() == ObjPays.EtatPossibleModeJeu.R_A_TROUVER)
                         {
                             lePaysATrouver = l;
                             TrouveLePaysATrouver = true;
                         }
                         else if (l.GetParticulariteModeJeu() == ObjPays.EtatPossibleModeJeu.R_DEJA_REUSSI)
                         {
                             myFillBrush.Color = Color.LimeGreen;
                         }
                         else if (l.GetParticulariteModeJeu() == ObjPays.EtatPossibleModeJeu.R_DEJA_PERDU)
                         {
                             myFillBrush.Color = Color.Firebrick;
                         }
                         else if (l.GetParticulariteModeJeu() == ObjPays.EtatPossibleModeJeu.R_DECORSTYPE1)
                         {
                             myFillBrush.Color = _CouleurStateDecors1;
                         }
                         else if (l.GetParticulariteModeJeu() == ObjPays.EtatPossibleModeJeu.R_DECORSTYPE2)
                         {
                             myFillBrush.Color = _CouleurStateDecors2;
                         }
                         else if (l.GetParticulariteModeJeu() == ObjPays.EtatPossibleModeJeu.R_DECORSTYPE3)
                         {
                             myFillBrush.Color = _CouleurStateDecors3;
                         }
                         else if (l.GetParticulariteModeJeu() == ObjPays.EtatPossibleModeJeu.R_DECORSTYPE4)
                         {
                             myFillBrush.Color = _CouleurStateDecors4;
                         }
                         else if (l.GetParticulariteModeJeu() == ObjPays.EtatPossibleModeJeu.R_LACS)
                         {
                             myFillBrush.Color = Color.Black;
                         }
                         else if (l.GetParticulariteModeJeu() == ObjPays.EtatPossibleModeJeu.R_PAYS_NON_INCLUS)
                         {
                             // Countries left out of the game share LimeGreen with the countries
                             // already found.
                             myFillBrush.Color = Color.LimeGreen;
                         }
                         else if (l.GetParticulariteModeJeu() == ObjPays.EtatPossibleModeJeu.R_RESTE_A_DECOUVRIR)
                         {
                             myFillBrush.Color = _CouleurFondParDefaut;
                         }

                         foreach (List<PointF> i in l.GetListeDePointsDuPaysZoomDuPaysPourContinent())
                         {
                             g.FillPolygon(myFillBrush, i.ToArray());
                             g.DrawPolygon(myBlackPen, i.ToArray());
                         }
                     }
                     // Pen and brush colours change only after the loop, so the outlines of the
                     // other countries keep their colour.
                     if  (TrouveLePaysATrouver == true)
                     {
                         myBlackPen.Color    = _JeuContourPaysATrouver;
                         myFillBrush.Color   = _JeuCouleurFondPaysATrouver;
                         foreach (List<PointF> i in lePaysATrouver.GetListeDePointsDuPaysZoomDuPaysPourContinent())
                         {
                             g.FillPolygon(myFillBrush, i.ToArray());
                             g.DrawPolygon(myBlackPen, i.ToArray());
                         }
                     }
                 }
  
                myFillBrush.Dispose();
                myBlackPen.Dispose();

            }
            pictureWorld.Image = BM;
        }

     
        /// <summary>
        /// Connects the picture box's paint and mouse-move handlers and adds the picture box to the
        /// form's controls.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            pictureWorld.Paint += new PaintEventHandler(pictureWorld_Paint);
            pictureWorld.MouseMove += new MouseEventHandler(pictureWorld_MouseMove);
            this.Controls.Add(pictureWorld);
        }

        private void Form1_Paint(object sender, PaintEventArgs e)
        {
        
        }

        /// <summary>
        /// Leaves continent mode and steps to the next country, wrapping past the last one. With 5
        /// countries, index 4 becomes 5, which is greater than 4, so it resets to 0. The count
        /// comes from _MonContinentActif while the lookup uses _indContinent, so both must refer to
        /// the same continent.
        /// </summary>
        private void buttonPaysSuivant_Click(object sender, EventArgs e)
        {
            _ModeContinent = false;
            
            _indPays++;
            if (_indPays > _MonContinentActif.GetNombrePays()-1)
            { _indPays = 0; }
            MetAJourPaysEtInformations();

            pictureWorld_ActualisePays();

        }

        /// <summary>
        /// Steps back, wrapping from the first country to the last: with 5 countries, -1 becomes 4.
        /// </summary>
        private void buttonPrecedent_Click(object sender, EventArgs e)
        {
            _ModeContinent = false;
           
            _indPays--;
            if (_indPays < 0)
            { _indPays = _MonContinentActif.GetNombrePays()-1; }
            MetAJourPaysEtInformations();
           
            pictureWorld_ActualisePays();
        }

        private void pictureWorld_Paint(object sender, PaintEventArgs e)
        {
        
        }

        /// <summary>
        /// Returns a value from min up to max - 1, since Random.Next excludes the upper bound.
        /// </summary>
        int RandomNumber(int min, int max)
        {
            Random random = new Random();
            return random.Next(min, max);
        }

        /// <summary>
        /// Toggles the zoom tag between "0" (off) and "1" (on) with matching text and colour, then
        /// redraws the active country at the new scale. A tag holding any other value is left as it
        /// is, but the redraw still runs.
        /// </summary>
        private void labelZoom_Click(object sender, EventArgs e)
        {
            if  (labelZoom.Tag.ToString() == "0")
            {
                labelZoom.Tag           = "1";
                labelZoom.Text          = "Zoom ON";
                labelZoom.BackColor     = _CouleurFondBoutonON;
            }
            else
                if (labelZoom.Tag.ToString() == "1")
                {
                    labelZoom.Tag           = "0";
                    labelZoom.Text          = "Zoom OFF";
                    labelZoom.BackColor     = _CouleurFondBoutonOFF;
                }

            MetAJourPaysEtInformations();
            pictureWorld_ActualisePays();
        }

        /// <summary>
        /// Enters continent mode, which turns on hover tracking in pictureWorld_MouseMove, disables
        /// the zoom toggle and draws the full continent.
        /// </summary>
        private void buttonAfficherContinent_Click(object sender, EventArgs e)
        {
            _ModeContinent = true;
            labelZoom.Enabled = false;

            MetAJourContinentEtInformations();
            pictureWorld_ActualiseContinent();
        }

        /// <summary>
        /// Handles pointer moves in three cases. In continent mode with no game, it converts the
        /// pixel to map units, keeps or finds the hovered country, updates its flag, name and
        /// facts, and redraws the continent. In continent mode with zoom tag "0", which is reached
        /// only while a game runs, it shows raw pixels and redraws. In all other cases it shows
        /// coordinates scaled by the active country's zoom.
        /// </summary>
        private void pictureWorld_MouseMove(object sender, MouseEventArgs e)
        {
            
            int x = e.X;
            int y = e.Y;

            if (_ModeJeu == EModesDeJeu.T_PAS_DE_JEU_EN_COURS && _ModeContinent == true)
            {
               
                // Dividing by the coefficient turns pixels into map units: with a coefficient of
                // 2, pixel (100, 40) is map point (50, 20). PointPasseAppartientauPays is given
                // these same units below.
                labelMouseX.Text = Convert.ToString(x / _MonContinentActif.CoefficientZoom);
                labelMouseY.Text = Convert.ToString(y / _MonContinentActif.CoefficientZoom);
                bool boo_afrique_du_sud = false;

                // When the hovered country is "Afrique du Sud" and the point also lies in
                // "Lesotho", Lesotho takes the hover and "Afrique du Sud" loses it.
                // boo_afrique_du_sud records that this swap happened.
                if (_MonPaysSurvole.GetNomValidePays(0) == "Afrique du Sud")
                {
                    foreach (ObjPays l in _MonContinentActif.liste_pays_du_continent)
                    {
                        if (l.GetNomValidePays(0) == "Lesotho" && l.PointPasseAppartientauPays(x / _MonContinentActif.CoefficientZoom, y / _MonContinentActif.CoefficientZoom) == true)
                        {
                            boo_afrique_du_sud = true;
                            l.SetTypeParticulier(ObjPays.TypeParticulierSouris.R_SURVOLE_PAR_SOURIS);
                            break;
                        }
                    }
                    if (boo_afrique_du_sud == true)
                    {
                        foreach (ObjPays l in _MonContinentActif.liste_pays_du_continent)
                        {
                            if (l.GetNomValidePays(0) == "Afrique du Sud")
                            {
                                l.SetTypeParticulier(ObjPays.TypeParticulierSouris.R_NON_SURVOLE_PAS_SOURIS);
                                break;
                            }
                        }

                    }
                }



                // A new search runs only when nothing is hovered, when the Lesotho case applies,
                // or when the point has left the hovered country; otherwise the current hover and
                // labels stay. Because || short-circuits, the point test on _MonPaysSurvole runs
                // only when the first two conditions fail.
                if (_PaysSurvoleParSouris == false || (boo_afrique_du_sud == true && _MonPaysSurvole.GetNomValidePays(0) == "Afrique du Sud") ||
                    _MonPaysSurvole.PointPasseAppartientauPays(x / _MonContinentActif.CoefficientZoom, y / _MonContinentActif.CoefficientZoom)                    == false)   
                {

                    _PaysSurvoleParSouris = false;
                    // The previous country is cleared before the search, so at most one country
                    // carries the hover mark from here on.
                    _MonPaysSurvole.SetTypeParticulier(ObjPays.TypeParticulierSouris.R_NON_SURVOLE_PAS_SOURIS);

                    foreach (ObjPays l in _MonContinentActif.liste_pays_du_continent)
                    {
                        // Countries of the four decor types are skipped and never get hovered. The
                        // first country in list order that contains the point wins, because of the
                        // break below.
                        if  (l.GetTypeDePays()  != ObjPays.TypeDePays.R_READDECORS1 &&
                                l.GetTypeDePays()  != ObjPays.TypeDePays.R_READDECORS2 &&
                                l.GetTypeDePays()  != ObjPays.TypeDePays.R_READDECORS3 &&
                                l.GetTypeDePays()  != ObjPays.TypeDePays.R_READDECORS4 &&
                                l.PointPasseAppartientauPays(
                                        x / _MonContinentActif.CoefficientZoom,
                                        y / _MonContinentActif.CoefficientZoom) == true
                           )
                        {
                            // In the Lesotho case, "Afrique du Sud" is passed over so the search
                            // settles on another country that contains the point.
                            if (boo_afrique_du_sud == false || (boo_afrique_du_sud == true && l.GetNomValidePays(0) != "Afrique du Sud"))
                            {
                                _PaysSurvoleParSouris = true;
                                _MonPaysSurvole = l;
                                l.SetTypeParticulier(ObjPays.TypeParticulierSouris.R_SURVOLE_PAR_SOURIS);

                          

                                // The flag file is named after the country's first valid name plus
                                // .bmp, inside the flags folder.
                                string CheminDrapeau = Path.Combine(mesGlobalDonnees.CheminRepertoireCourantDrapeaux, _MonPaysSurvole.GetNomValidePays(0) + ".bmp");
                                if (File.Exists(CheminDrapeau) == true)
                                {
                                    pictureDrapeau.Visible = true;
                                    // The bitmap is copied and the file-backed one disposed,
                                    // because a Bitmap loaded from a file keeps the file open
                                    // until it is disposed. The old image is disposed before it is
                                    // replaced.
                                    Bitmap TempBm = new Bitmap(CheminDrapeau);
                                    if (pictureDrapeau.Image != null) pictureDrapeau.Image.Dispose();
                                    pictureDrapeau.Image = new Bitmap(TempBm);
                                    TempBm.Dispose();
                                }
                                else
                                    if (_indContinent != EReferenceContinent.T_FRANCENEWREG  &&
                                        _indContinent != EReferenceContinent.T_FRANCEDEP     &&
                                        _indContinent != EReferenceContinent.T_FRANCEREG     &&
                                        _indContinent != EReferenceContinent.T_FRANCEVILLES  &&
                                        l.GetNomValidePays(0).IndexOf("Lac") == -1)
                                {
                                    // When no flag file exists, maps other than the four France
                                    // maps show Default.bmp, and any name containing "Lac" hides
                                    // the flag. On a France map with no flag file and no "Lac" in
                                    // the name, the flag box keeps its previous visibility and
                                    // image.
                                    pictureDrapeau.Visible = true;
                                    Bitmap TempBm = new Bitmap(Path.Combine(mesGlobalDonnees.CheminRepertoireCourantDrapeaux, "Default.bmp"));
                                    if (pictureDrapeau.Image != null) pictureDrapeau.Image.Dispose();
                                    pictureDrapeau.Image = new Bitmap(TempBm);
                                    TempBm.Dispose();
                                }
                                else
                                    if (l.GetNomValidePays(0).IndexOf("Lac") != -1)
                                {
                                    pictureDrapeau.Visible = false;
                                }

                                // labelNomPays is made visible only outside the towns map; on that
                                // map the name appears in labelInfoSurCarte near the town.
                                if  (_MonContinentActif.GetRefContinent() != EReferenceContinent.T_FRANCEVILLES)
                                {labelNomPays.Visible          = true;}
                           
                             
                                // Names whose first space comes after index 6 are split over
                                // several lines, except on France maps. Take "Emirats Arabes
                                // Unis": its first space is at 7, and the rest, "Arabes Unis", has
                                // its space at 6, which is above 5. So v = 6 + 7 + 1 = 14, and the
                                // label reads "Emirats", "Arabes " and "Unis" on three lines.
                                // "Arabie Saoudite", with its space at 6, stays on one line.
                                if  (l.GetNomValidePays(0).IndexOf(" ") > 6 &&
                                     _indContinent != EReferenceContinent.T_FRANCEDEP    &&
                                     _indContinent != EReferenceContinent.T_FRANCENEWREG &&
                                     _indContinent != EReferenceContinent.T_FRANCEREG    &&
                                     _indContinent != EReferenceContinent.T_FRANCEVILLES)
                                {
                                    int u = l.GetNomValidePays(0).IndexOf(" ");
                                    if(l.GetNomValidePays(0).Substring(u +1, l.GetNomValidePays(0).Length - u - 1).IndexOf(" ") > 5)
                                    {
                                    int v = l.GetNomValidePays(0).Substring(u + 1, l.GetNomValidePays(0).Length - u - 1).IndexOf(" ");
                                    v = v + u + 1;
                                        labelNomPays.Text = l.GetNomValidePays(0).Substring(0, u) + "\n" +
                                    l.GetNomValidePays(0).Substring(u + 1, v - u) + "\n" +
                                    l.GetNomValidePays(0).Substring(v + 1, l.GetNomValidePays(0).Length - v - 1);
                                    }
                                    else
                                    {
                                        // Two-line case, used when the rest has no space or its
                                        // first space is at index 5 or less: the name splits at
                                        // its first space only, so "Republique Centrafricaine"
                                        // becomes "Republique" over "Centrafricaine".
                                        labelNomPays.Text = l.GetNomValidePays(0).Substring(0, l.GetNomValidePays(0).IndexOf(" ")) + "\n" +
                                                            l.GetNomValidePays(0).Substring(l.GetNomValidePays(0).IndexOf(" ") + 1, l.GetNomValidePays(0).Length - l.GetNomValidePays(0).IndexOf(" ")-1);
                                    }
                                }
                                else
                                {
                                    labelNomPays.Text = l.GetNomValidePays(0);
                                    // Names containing "Michigan, " get a line break after that
                                    // comma.
                                    if  (labelNomPays.Text.IndexOf("Michigan") != -1)
                                    {
                                        labelNomPays.Text = labelNomPays.Text.Replace("Michigan, ", "Michigan,\n");
                                    }
                                    if (_MonContinentActif.GetRefContinent() == EReferenceContinent.T_FRANCEVILLES)
                                    {
                                        if (labelNomPays.Text.IndexOf("Clermont-Ferrand") != -1)
                                        {
                                            // The town label is placed relative to the fourth
                                            // point of the town's first continent polygon, plus
                                            // the picture box's position, so that polygon must
                                            // have at least four points. "Clermont-Ferrand" gets a
                                            // wider label raised 27 pixels instead of 20.
                                            labelInfoSurCarte.Size      = new Size (114,18); 
                                            labelInfoSurCarte.Text      = labelNomPays.Text;
                                            labelInfoSurCarte.Location  = new Point((int)(pictureWorld.Location.X + l._ListePointsZoomDuPaysPourContinent[0][3].X - 38),
                                                                                    (int)(pictureWorld.Location.Y + l._ListePointsZoomDuPaysPourContinent[0][3].Y - 27));
                                        }
                                        else
                                        {
                                            labelInfoSurCarte.Size      = new Size(100, 18);
                                            labelInfoSurCarte.Text      = labelNomPays.Text;
                                            labelInfoSurCarte.Location  = new Point((int)(pictureWorld.Location.X + l._ListePointsZoomDuPaysPourContinent[0][3].X - 38),
                                                                                    (int)(pictureWorld.Location.Y + l._ListePointsZoomDuPaysPourContinent[0][3].Y - 20));
                                        }
                                         labelInfoSurCarte.Visible  = true;
                                    }

                                }
                           
                                // Outside the towns map, the capital, area and population labels
                                // are shown and filled from the hovered country.
                                if  (_MonContinentActif.GetRefContinent() != EReferenceContinent.T_FRANCEVILLES)
                                {
                                  labelTagCapitale.Visible   = true;
                                  labelTagCapitale.Text      = "Capitale";
                                
                                  labelNomCapitale.Visible   = true;
                                  labelNomCapitale.Text      = l.GetNomValideCapitale(0);
                              
                                  labelTagSuperficie.Visible = true;
                                  labelTagSuperficie.Text    = "Superficie";
                                
                                  labelNomSuperficie.Visible = true;
                                  labelNomSuperficie.Text    = l.GetSuperficie();
                              
                                  labelTagPopulation.Visible = true;
                                  labelTagPopulation.Text    = "Population";
                              
                                  labelNomPopulation.Visible = true;
                                  labelNomPopulation.Text    = l.GetPopulation();
                                }
                                break;
                            }
                        }

                    }


                    // If the search found nothing, every info label, the flag and the town label
                    // are hidden.
                    if (_PaysSurvoleParSouris == false)
                    {
                       labelNomPays.Visible = false;
                       pictureDrapeau.Visible = false;

                       labelTagPopulation.Visible = false;
                       labelNomPopulation.Visible = false;
                       labelTagSuperficie.Visible = false;
                       labelNomSuperficie.Visible = false;
                       labelNomCapitale.Visible = false;
                       labelTagCapitale.Visible = false;
                       labelNomPays.Visible = false;
                       labelInfoSurCarte.Visible = false;
                    }
                    // The continent is redrawn only after a new search, so the hover colour
                    // follows the newly hovered country; moves that stay inside the same country
                    // skip the redraw.
                    pictureWorld_ActualiseContinent();
                }
            }
            else
            if  (labelZoom.Tag.ToString() == "0" && _ModeContinent == true)
            {
                labelMouseX.Text = Convert.ToString(x);
                labelMouseY.Text = Convert.ToString(y);
                pictureWorld_ActualiseContinent();
            }
            
            else
            {
                // Every remaining case shows the pointer position divided by the active country's
                // coefficient.
                labelMouseX.Text = Convert.ToString(x / _MonPaysActif.CoefficientZoom);
                labelMouseY.Text = Convert.ToString(y / _MonPaysActif.CoefficientZoom);
            }
           
        
        }

        /// <summary>
        /// Starts a normal game. It sets the mode, shows the stop button, locks the left panel and
        /// hides the right one, then OnGeoJeuPremierCoup starts the first round. Because the mode
        /// is set first, any redraw from then on uses the game colouring, and the mouse handler
        /// stops hover tracking.
        /// </summary>
        private void buttonJouer_Click       (object sender, EventArgs e)
        {
            _ModeJeu                    = EModesDeJeu.T_MODE_GEOJEU_NORMAL;

            buttonJeuStopper.Enabled    = true;
            buttonJeuStopper.Visible    = true;
            buttonJeuStopper.Text       = "Interrompre la partie";
            PartieGaucheDeLInterfaceDesactiver();
            PartieDroiteMasquerTout();
            OnGeoJeuPremierCoup();
        }

        /// <summary>
        /// Same sequence as buttonJouer_Click, but in the 20-country mode.
        /// </summary>
        private void buttonJeu20Pays_Click(object sender, EventArgs e)
        {
            _ModeJeu = EModesDeJeu.T_MODE_GEOJEU_20PAYS;

            buttonJeuStopper.Enabled = true;
            buttonJeuStopper.Visible = true;
            buttonJeuStopper.Text = "Interrompre la partie";
            PartieGaucheDeLInterfaceDesactiver();
            PartieDroiteMasquerTout();
            OnGeoJeuPremierCoup();
        }

        /// <summary>
        /// Ends any game. It hides the stop button and the game lists, unlocks the left panel,
        /// restores the right panel, and redraws the continent with the no-game colours, which also
        /// resumes hover tracking.
        /// </summary>
        private void buttonJeuStopper_Click  (object sender, EventArgs e)
        {
            _ModeJeu                       = EModesDeJeu.T_PAS_DE_JEU_EN_COURS;

            buttonJeuStopper.Enabled       = false;
            buttonJeuStopper.Visible       = false;
            listPaysPossibles.Visible      = false;
            listResultats.Visible          = false;
            
            PartieGaucheDeLInterfaceActiver();
            PartieDroiteDeLInterfaceAfficher();
            pictureWorld_ActualiseContinent();
        }


        /// <summary>
        /// Re-enables every control that PartieGaucheDeLInterfaceDesactiver disables. The two lists
        /// must stay in step so that ending a game unlocks exactly what starting it locked.
        /// </summary>
        private void PartieGaucheDeLInterfaceActiver()
        {
            labelAsie.Enabled                  = true;
            labelAfrique.Enabled               = true;
            labelAmeriqueDuSud.Enabled         = true;
            labelAmeriqueDuNord.Enabled        = true;
            labelEurope.Enabled                = true;
            labelOceanie.Enabled               = true;

            labelFranceDepartements.Enabled    = true;
            labelFranceVilles.Enabled          = true;
            labelFranceRegions.Enabled         = true;
            labelFranceNewRegions.Enabled      = true;

            buttonResetHighscores.Enabled      = true;
            buttonRetourAccueil.Enabled        = true;

            labelOptionMarquerRegions.Enabled  = true;
            labelOptionIdentifierUE.Enabled    = true;

            labelScores.Enabled                = true;

            labelCouleurBleue.Enabled          = true;
            labelCouleurGris.Enabled           = true;
            labelCouleurJaune.Enabled          = true;
            labelCouleurVerte.Enabled          = true;
            labelCouleurFond.Enabled           = true;

            labelInformations.Enabled          = true;

        }
        /// <summary>
        /// Locks map selection, score reset, home, options, scores, colour choices and information
        /// while a game runs, so none of them can be used mid-game.
        /// </summary>
        private void PartieGaucheDeLInterfaceDesactiver()
        {
            labelAsie.Enabled                   = false;
            labelAfrique.Enabled                = false;
            labelAmeriqueDuSud.Enabled          = false;
            labelAmeriqueDuNord.Enabled         = false;
            labelEurope.Enabled                 = false;
            labelOceanie.Enabled                = false;
           
            labelFranceDepartements.Enabled     = false;
            labelFranceVilles.Enabled           = false;
            labelFranceRegions.Enabled          = false;
            labelFranceNewRegions.Enabled       = false;

            buttonResetHighscores.Enabled       = false;
            buttonRetourAccueil.Enabled         = false;

            labelOptionMarquerRegions.Enabled   = false;
            labelOptionIdentifierUE.Enabled     = false;

            labelScores.Enabled                 = false;

            labelCouleurBleue.Enabled           = false;
            labelCouleurGris.Enabled            = false;
            labelCouleurJaune.Enabled           = false;
            labelCouleurVerte.Enabled           = false;
            labelCouleurFond.Enabled            = false;

            labelInformations.Enabled           = false;
        }

        /// <summary>
        /// Hides the country facts, flag, continent info and both game start buttons when a game
        /// starts. buttonJeu20Pays is shown again only by PartieDroiteDeLInterfaceAfficher, and
        /// only for the maps that offer it.
        /// </summary>
        private void PartieDroiteMasquerTout()
        {
            labelTagCapitale.Visible = false;
            labelTagPopulation.Visible = false;
            labelTagSuperficie.Visible = false;
            buttonJeuCommencer.Enabled = false;
            buttonJeuCommencer.Visible = false;
            
            buttonJeu20Pays.Enabled    = false;
            buttonJeu20Pays.Visible    = false;

            pictureDrapeau.Visible     = false;
                      
            labelNomCapitale.Visible   = false;
            labelNomPays.Visible       = false;
            labelNomPopulation.Visible = false;
            labelNomSuperficie.Visible = false;

            labelInfoContinent.Visible = false;
        }

        /// <summary>
        /// Hides only the country info labels and the flag, leaving the buttons and the continent
        /// info as they are.
        /// </summary>
        private void PartieDroiteMasquerLesLabelsdInformations()
        {
            labelTagCapitale.Visible = false;
            labelTagPopulation.Visible = false;
            labelTagSuperficie.Visible = false;
            pictureDrapeau.Visible = false;

            labelNomCapitale.Visible = false;
            labelNomPays.Visible = false;
            labelNomPopulation.Visible = false;
            labelNomSuperficie.Visible = false;
        }


        /// <summary>
        /// Shows the continent info and the start button. The 20-country button is enabled and
        /// shown only for Africa, Asia, Europe and France departments, and is not hidden here for
        /// other maps.
        /// </summary>
        private void PartieDroiteDeLInterfaceAfficher()
        {
            labelInfoContinent.Visible = true;
            buttonJeuCommencer.Enabled = true;
            buttonJeuCommencer.Visible = true;
            labelInfoContinent.Visible = true;
            if  (_indContinent == EReferenceContinent.T_AFRIQUE ||
                _indContinent  == EReferenceContinent.T_ASIE ||
                _indContinent  == EReferenceContinent.T_EUROPE ||
                _indContinent  == EReferenceContinent.T_FRANCEDEP)
            {
                buttonJeu20Pays.Enabled = true;
                buttonJeu20Pays.Visible = true;
            }
        }
    }
} 
