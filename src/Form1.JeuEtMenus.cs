using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;


namespace GeoJeu2015
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts a game on the active continent. Every country gets a game state from its type.
        /// Only the three neutral types become candidates (R_RESTE_A_DECOUVRIR) and go into the
        /// answer list. Types that match no branch keep whatever game state they already had. Then
        /// the first country to find is drawn at random and marked R_A_TROUVER.
        /// </summary>
        private void OnGeoJeuPremierCoup()
        {

            {

                // The answer list is shown again here because OnGeoJeuFinDuJeu hid it at the end
                // of the previous game.
                listPaysPossibles.Visible = true;
                // Clearing fires SelectedIndexChanged with no selection. The handler returns at
                // once, so no answer is recorded.
                listPaysPossibles.Items.Clear();
                //On vide la liste des propositions
                foreach (ObjPays objPays in _MonContinentActif.liste_pays_du_continent)
                {
                    //On effecuteu le transfert des valeurs sélectionnées dans une nouvelle liste
                    //Paramètres de traitement relatif aux pays, dans le cadre du jeu afin de savoir si
                    //un pays peut être proposé dans le jeu.

                    //Chaque pays de la liste sera étudié afin de savoir s'il peut etre proposé en fonction de
                    //son type (région, pays, neutre par exemple) : En Mode pays
                    //Chaque pays de la liste sera étudié afin de savoir s'il peut etre proposé en fonction de
                    //son type (département, neutre par exemple) : En Mode régions
                    
                    if (objPays.GetTypeDePays() == ObjPays.TypeDePays.R_READNEUTRE          // Colonie du type "pays"
                        || objPays.GetTypeDePays() == ObjPays.TypeDePays.R_READNEUTREDEP     // Pays neutre (départements)
                        || objPays.GetTypeDePays() == ObjPays.TypeDePays.R_READNEUTREREG)    // Pays neutre (régions)
                    {

                        // Only countries in this state can be drawn by the do/while loops. Marking
                        // them here also clears any R_DEJA_REUSSI or R_DEJA_PERDU left over from
                        // an earlier game.
                        objPays.SetParticulariteModeJeu(ObjPays.EtatPossibleModeJeu.R_RESTE_A_DECOUVRIR);            

                        //On ajoute ce pays à la liste des propositions.
                        listPaysPossibles.Items.Add(objPays.GetNomValidePays(0));

                    }
                    else if (objPays.GetTypeDePays() == ObjPays.TypeDePays.R_READDECORS1)                     // Pays décorés type 1
                    {
                        objPays.SetParticulariteModeJeu(ObjPays.EtatPossibleModeJeu.R_DECORSTYPE1);


                    }
                    else if (objPays.GetTypeDePays() == ObjPays.TypeDePays.R_READDECORS2)                     // Pays décorés type 2
                    {

                        objPays.SetParticulariteModeJeu(ObjPays.EtatPossibleModeJeu.R_DECORSTYPE2);
                    }
                    else if (objPays.GetTypeDePays() == ObjPays.TypeDePays.R_READDECORS3)                     // Pays décorés type 3
                    {
                        objPays.SetParticulariteModeJeu(ObjPays.EtatPossibleModeJeu.R_DECORSTYPE3);
                    }
                    else if (objPays.GetTypeDePays() == ObjPays.TypeDePays.R_READDECORS4)                     // Pays décorés type 4
                    {
                        objPays.SetParticulariteModeJeu(ObjPays.EtatPossibleModeJeu.R_DECORSTYPE4);
                    }
                    else if (objPays.GetTypeDePays() == ObjPays.TypeDePays.R_READLACS                       // Lacs
                        || objPays.GetTypeDePays() == ObjPays.TypeDePays.R_READERREUR)                      // Erreur
                    {

                        // Lakes and error entries share one state and are never proposed.
                        objPays.SetParticulariteModeJeu(ObjPays.EtatPossibleModeJeu.R_LACS);

                    }
                    else if (objPays.GetTypeDePays() == ObjPays.TypeDePays.R_READNEUTREPETIT)             // Pays Neutre de petite taille
                    {

                        // Small neutral countries are never proposed. They get their own state, so
                        // they are not counted as good or wrong answers.
                        objPays.SetParticulariteModeJeu(ObjPays.EtatPossibleModeJeu.R_PAYS_NON_INCLUS);

                    }
                }

                // In normal mode every candidate is asked once, so the count comes from the
                // continent.
                if (_ModeJeu == EModesDeJeu.T_MODE_GEOJEU_NORMAL)
                {
                    //On test le nombre de pays  de la couche territoires qui reste à trouver.
                    _JeuNombrePaysRestantATrouver = _MonContinentActif.GetNombrePaysADecouvrir();
                    
                }
                else //Mode 20 pays
                {
                    // This 20 must match the fixed 20 used by OnGeoJeuFinDuJeu for the wrong count
                    // and the percentage. It also requires at least 20 candidates: the first draw
                    // happens here and 19 more happen in OnGeoJeuCoupSuivant.
                    _JeuNombrePaysRestantATrouver = 20;                //  Le nombre de pays à trouver est toujours de 20 actuellement
                }
               
                //On détermine le pays aléatoirement parmi ceux qui peuvent être trouvé     
                // Quel est le pays proposé (sa position dans la liste des pays géographiques)
                // _JeuIndicePaysATrouver représente l'indice à piocher dans la liste
                // des pays du continent : liste_pays_du_continent
                do
                {
                    //On choisit le prochain au hasard
                    _JeuIndicePaysATrouver = RandomNumber(0, _MonContinentActif.GetNombrePays());
                    
                    //On change le pays en cours
                    _JeuMonPaysATrouver = _MonContinentActif.liste_pays_du_continent[_JeuIndicePaysATrouver];
                
                } while (_MonContinentActif.liste_pays_du_continent[_JeuIndicePaysATrouver].GetParticulariteModeJeu()
                            != ObjPays.EtatPossibleModeJeu.R_RESTE_A_DECOUVRIR);

                
                //On marque ce pays afin de ne pas le prendre en compte pour le reste du
                // jeu actuel.
                _MonContinentActif.liste_pays_du_continent[_JeuIndicePaysATrouver].SetParticulariteModeJeu(ObjPays.EtatPossibleModeJeu.R_A_TROUVER);
                
                
                
                //Rafraichissement de l'affichage.
                pictureWorld_ActualiseContinent();

            }

        }
        /// <summary>
        /// Decrement before testing: the counter includes the country just answered, so it reaches
        /// 0 exactly when the last one is done. With 3 to find, the answers take it to 2 and then
        /// 1, each followed by a new draw, and the third answer takes it to 0 and ends the game, so
        /// 3 countries are asked. Reaching 0 ends the game without another draw, so the draw loop
        /// never runs once every candidate has been used.
        /// </summary>
        private void OnGeoJeuCoupSuivant() 
        {
            _JeuNombrePaysRestantATrouver--;

            

            if (_JeuNombrePaysRestantATrouver == 0)
            {
                OnGeoJeuFinDuJeu();
            }
            else
            {

                
                // Quel est le pays proposé (sa position dans la liste des pays géographiques)
                // _JeuIndicePaysATrouver représente l'indice à piocher dans la liste
                // des pays du continent : liste_pays_du_continent
                do
                {
                    //On choisit le prochain au hasard
                    _JeuIndicePaysATrouver = RandomNumber(0, _MonContinentActif.GetNombrePays());
 
                } while (_MonContinentActif.liste_pays_du_continent[_JeuIndicePaysATrouver].GetParticulariteModeJeu()
                            != ObjPays.EtatPossibleModeJeu.R_RESTE_A_DECOUVRIR);
 
                // On met réinitialise le nouveau nouveau pays en question.
                _JeuMonPaysATrouver = _MonContinentActif.liste_pays_du_continent[_JeuIndicePaysATrouver];

                //On marque ce pays à traiter dans la liste des pays d'en cours.
                _MonContinentActif.liste_pays_du_continent[_JeuIndicePaysATrouver].SetParticulariteModeJeu(ObjPays.EtatPossibleModeJeu.R_A_TROUVER);
                
                //Rafraichissement de l'affichage.
                pictureWorld_ActualiseContinent();

            }
            
        }


        /// <summary>
        /// Ends the game. It swaps the answer list for the results list, turns the start button
        /// into "Valider", counts the answers from each country's game state, and saves a new
        /// record in normal mode.
        /// </summary>
        private void OnGeoJeuFinDuJeu()
        {
            //Le jeu est terminé, il faut présenter le résultat

            buttonJeuCommencer.Enabled = false;
            buttonJeuCommencer.Visible = false;
            buttonJeuStopper.Enabled = true;
            buttonJeuStopper.Visible = true;
            buttonJeuStopper.Text = "Valider";
            // These fields outlive a game, so they are reset before counting. Otherwise a second
            // game would add to the first game's totals.
            _JeuNombreBonnesReponses = 0;
            _JeuNombreMauvaisesReponses = 0;
            listPaysPossibles.Visible = false;
            listResultats.Visible = true;
            //On calcule le nombre de bonnes et mauvaises réponses.
            foreach (ObjPays obj_Pays in _MonContinentActif.liste_pays_du_continent)
            {
                 if (obj_Pays.GetParticulariteModeJeu() == ObjPays.EtatPossibleModeJeu.R_DEJA_REUSSI)
                 {

                    _JeuNombreBonnesReponses++;


                 }
                 else if (obj_Pays.GetParticulariteModeJeu() == ObjPays.EtatPossibleModeJeu.R_DEJA_PERDU)
                 {

                    _JeuNombreMauvaisesReponses++;


                 }

            }

            // Only the 20-country mode needs this, because its total is fixed and does not come
            // from the country states.
            if (_ModeJeu == EModesDeJeu.T_MODE_GEOJEU_20PAYS)
            {
                // In 20-country mode, countries never asked stay undiscovered. The wrong count is
                // taken from the fixed 20, so good plus wrong always makes 20.
                _JeuNombreMauvaisesReponses = 20 - _JeuNombreBonnesReponses;
            }
           
            //Maintenant on calcule le pourcentage des bonnes réponses.
            if (_ModeJeu == EModesDeJeu.T_MODE_GEOJEU_NORMAL)
            {
                // Float division keeps the fraction before rounding to 2 decimals. For example, 37
                // correct out of 54 gives 3700 / 54 = 68.5185…, rounded to 68.52.
                _JeuPourcentageBonnesReponses = (float)Math.Round(((((float)_JeuNombreBonnesReponses) * 100) / (_MonContinentActif.GetNombrePaysADecouvrir()))
                    , 2);
            }
            else
            {
                _JeuPourcentageBonnesReponses = (float)Math.Round(((((float)_JeuNombreBonnesReponses) * 100) / 20)
                    , 2);
            }


            listResultats.Items.Clear();
            listResultats.Items.Add(" ");
            listResultats.Items.Add("          Statistiques");
            listResultats.Items.Add("-----------------------------------------------");
            // Plural only above 1, so 0 and 1 both take the singular form, as in French.
            if (_JeuNombreBonnesReponses > 1)
            {
                listResultats.Items.Add("   " + _JeuNombreBonnesReponses.ToString() + " bonnes réponses");
            }
            else
            {
                listResultats.Items.Add("   " + _JeuNombreBonnesReponses.ToString() + " bonne réponse");
            }
            if (_JeuNombreMauvaisesReponses > 1)
            {
                listResultats.Items.Add("   " + _JeuNombreMauvaisesReponses.ToString() + " mauvaises réponses");
            }
            else
            {
                listResultats.Items.Add("   " + _JeuNombreMauvaisesReponses.ToString() + " mauvaise réponse");
            }
            listResultats.Items.Add("   " + _JeuPourcentageBonnesReponses.ToString() + "% de réussite");
            listResultats.Items.Add("-----------------------------------------------");
            listResultats.Items.Add(" ");

            // Thresholds are tested from the top and the first match wins. They apply to the
            // rounded value, so 94.996 becomes 95.00 and counts as "Excellent". "Parfait" needs
            // 100, which means every country was found. In 20-country mode, 17 correct gives 85.00
            // and "Très bien".
            if (_JeuPourcentageBonnesReponses >= 100.0f)
            {
                listResultats.Items.Add(" Niveau : Parfait ! Bravo !");
            }
            else if (_JeuPourcentageBonnesReponses >= 95.0f)
            {
                listResultats.Items.Add(" Niveau : Excellent !");
            }
            else if (_JeuPourcentageBonnesReponses >= 85.0f)
            {
                listResultats.Items.Add(" Niveau : Très bien !");
            }
            else if (_JeuPourcentageBonnesReponses >= 65.0f)
            {
                listResultats.Items.Add(" Niveau : bien");
            }
            else if (_JeuPourcentageBonnesReponses >= 50.0f)
            {
                listResultats.Items.Add(" Niveau : passable");
            }
            else
            {
                // _JeuPourcentageBonnesReponses < 50.0f
                listResultats.Items.Add(" Niveau : à améliorer");
            }


            //Comparaison du record avec la nouvelle performance.
            if (_ModeJeu == EModesDeJeu.T_MODE_GEOJEU_NORMAL)
            {

                // Records are kept only in normal mode. The comparison is strict, so equalling the
                // record rewrites nothing. After a reset the record is -1, so any result, even 0
                // %, becomes the new record.
                if (_JeuPourcentageBonnesReponses > _MonContinentActif.GetHighscore())
                {
                    //Nouveau record pour le continent c'est à ranger dans la base avec l'information remarquable du pourcentage de bonnes réponses.
                    mesGlobalDonnees.EnsembleDesScores[(int)_MonContinentActif.GetRefContinent()] =
                        _JeuPourcentageBonnesReponses.ToString();
                    // EnsembleDesScores is indexed by the continent's enum value, the same index
                    // the reset loop and ActualiseLeScore use. The stored text comes from
                    // float.ToString, so its decimal separator follows the current culture.
                    _MonContinentActif.SetHighscore(_JeuPourcentageBonnesReponses);

                    //Effacement
                    StreamWriter writer = new StreamWriter(mesGlobalDonnees.CheminFichierHighscores);
                    // Opening a StreamWriter creates or truncates the file. Disposing it at once
                    // releases the handle before WriteAllLines reopens the path. WriteAllLines
                    // then writes the whole score array, one line per entry, in enum order.
                    writer.Dispose();
                    // Réâffectation des Scores.
                    System.IO.File.WriteAllLines(mesGlobalDonnees.CheminFichierHighscores, mesGlobalDonnees.EnsembleDesScores);

                    //Actualisation de l'affichage général.
                    MetAJourContinentEtInformations();
                }

            }


        }  




        /// <summary>
        /// Any change of selection counts as an answer at once. The chosen name is compared with
        /// the name of the country to find, read with GetNomValidePays(0), the same form used to
        /// fill the list.
        /// </summary>
        private void listPaysPossibles_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            //Vider la liste au début d'une partie passe ici sans pays sélectionné : pas de réponse
            if (listPaysPossibles.SelectedItem == null) return;
            
            //On test si le pays proposé et le pays sélectionné.
            if (_JeuMonPaysATrouver.GetNomValidePays(0) == listPaysPossibles.SelectedItem.ToString())
            {
                // C'est gagné.
                _MonContinentActif.liste_pays_du_continent[_JeuIndicePaysATrouver].SetParticulariteModeJeu(ObjPays.EtatPossibleModeJeu.R_DEJA_REUSSI);
            }
            else
            {
                //C'est perdu.
                _MonContinentActif.liste_pays_du_continent[_JeuIndicePaysATrouver].SetParticulariteModeJeu(ObjPays.EtatPossibleModeJeu.R_DEJA_PERDU);
                
            }

            // The answer is recorded first so the next draw cannot pick this country again.
            // OnGeoJeuCoupSuivant may end the game instead of drawing. The refresh below then
            // redraws the final state, because OnGeoJeuFinDuJeu does not refresh itself.
            OnGeoJeuCoupSuivant();
            pictureWorld_ActualiseContinent();
           
            
        } 



        /// <summary>
        /// A theme sets the country fill, hover and outline colours and the four state colours,
        /// then marks its own swatch with AppWorkspace and sets the others back to Control. The
        /// redraw must come after the colours, or the map keeps the old theme.
        /// </summary>
        private void labelCouleurBleue_Click(object sender, EventArgs e)
        {
            _CouleurFondParDefaut = Color.DarkCyan;
            _CouleurFondPaysSurvole = Color.LightSeaGreen;
            _CouleurContourDesPays = Color.White;

            _CouleurState1 = System.Drawing.Color.DarkCyan;
            _CouleurState2 = System.Drawing.Color.DarkCyan;
            _CouleurState3 = System.Drawing.Color.DarkCyan;
            _CouleurState4 = System.Drawing.Color.DarkCyan;


            labelCouleurBleue.BorderStyle = BorderStyle.None;
            labelCouleurBleue.BackColor = System.Drawing.SystemColors.AppWorkspace;
            labelCouleurVerte.BorderStyle = BorderStyle.None;
            labelCouleurVerte.BackColor = System.Drawing.SystemColors.Control;
            labelCouleurJaune.BorderStyle = BorderStyle.None;
            labelCouleurJaune.BackColor = System.Drawing.SystemColors.Control;
            labelCouleurGris.BorderStyle = BorderStyle.None;
            labelCouleurGris.BackColor = System.Drawing.SystemColors.Control;

            pictureWorld_ActualiseContinent();
        }

        private void labelCouleurVerte_Click(object sender, EventArgs e)
        {
            _CouleurFondParDefaut = Color.ForestGreen;
            _CouleurFondPaysSurvole = Color.LimeGreen;
            _CouleurContourDesPays = Color.White;

            _CouleurState1 = System.Drawing.Color.ForestGreen;
            _CouleurState2 = System.Drawing.Color.ForestGreen;
            _CouleurState3 = System.Drawing.Color.ForestGreen;
            _CouleurState4 = System.Drawing.Color.ForestGreen;


            labelCouleurBleue.BorderStyle = BorderStyle.None;
            labelCouleurBleue.BackColor = System.Drawing.SystemColors.Control;
            labelCouleurVerte.BorderStyle = BorderStyle.None;
            labelCouleurVerte.BackColor = System.Drawing.SystemColors.AppWorkspace;
            labelCouleurJaune.BorderStyle = BorderStyle.None;
            labelCouleurJaune.BackColor = System.Drawing.SystemColors.Control;
            labelCouleurGris.BorderStyle = BorderStyle.None;
            labelCouleurGris.BackColor = System.Drawing.SystemColors.Control;

            pictureWorld_ActualiseContinent();
        }

        private void labelCouleurJaune_Click(object sender, EventArgs e)
        {

            _CouleurFondParDefaut = Color.Orange;
            _CouleurFondPaysSurvole = Color.Maroon;
            _CouleurContourDesPays = Color.White;
            _CouleurState1 = System.Drawing.Color.Orange;
            _CouleurState2 = System.Drawing.Color.Orange;
            _CouleurState3 = System.Drawing.Color.Orange;
            _CouleurState4 = System.Drawing.Color.Orange;

            labelCouleurBleue.BorderStyle = BorderStyle.None;
            labelCouleurBleue.BackColor = System.Drawing.SystemColors.Control;
            labelCouleurVerte.BorderStyle = BorderStyle.None;
            labelCouleurVerte.BackColor = System.Drawing.SystemColors.Control;
            labelCouleurJaune.BorderStyle = BorderStyle.None;
            labelCouleurJaune.BackColor = System.Drawing.SystemColors.AppWorkspace;
            labelCouleurGris.BorderStyle = BorderStyle.None;
            labelCouleurGris.BackColor = System.Drawing.SystemColors.Control;

            pictureWorld_ActualiseContinent();
        }

        private void labelCouleurGris_Click(object sender, EventArgs e)
        {
            _CouleurFondParDefaut = Color.DarkCyan;
            _CouleurFondPaysSurvole = Color.Maroon;
            _CouleurContourDesPays = Color.DarkSlateGray;

            // Only this theme gives the four states different colours. The other themes use one
            // colour for all four.
            _CouleurState1 = System.Drawing.Color.DarkTurquoise;
            _CouleurState2 = System.Drawing.Color.PaleTurquoise;
            _CouleurState3 = System.Drawing.Color.MediumTurquoise;
            _CouleurState4 = System.Drawing.Color.Turquoise;


            labelCouleurBleue.BorderStyle = BorderStyle.None;
            labelCouleurBleue.BackColor = System.Drawing.SystemColors.Control;
            labelCouleurVerte.BorderStyle = BorderStyle.None;
            labelCouleurVerte.BackColor = System.Drawing.SystemColors.Control;
            labelCouleurJaune.BorderStyle = BorderStyle.None;
            labelCouleurJaune.BackColor = System.Drawing.SystemColors.Control;
            labelCouleurGris.BorderStyle = BorderStyle.None;
            labelCouleurGris.BackColor = System.Drawing.SystemColors.AppWorkspace;

            pictureWorld_ActualiseContinent();
        }      

        /// <summary>
        /// The Tag holds the view as the string "0" (countries) or "1" (continents). It must be set
        /// to one of these beforehand: any other value does nothing, and a null Tag throws.
        /// </summary>
        private void labelAfficherContinent_Click(object sender, EventArgs e)
        {
            if (labelAfficherContinent.Tag.ToString() == "0")
            {
                //On passe à l'affichage des continents
                labelAfficherContinent.Tag = "1";
                labelAfficherContinent.Text = "Affichage des Continents";
                
                //On modifie la couleur de fond du bouton
                labelAfficherContinent.BackColor = _CouleurFondBoutonON;
                
                //On désactive le zoom
                labelZoom.Enabled = false;
                
                //On précise le passage au mode continent
                _ModeContinent = true;
                
                //On met à jour le nouveau continent pour les informations.
                MetAJourContinentEtInformations();
                
                //On réaffiche le Monde sur la carte
                pictureWorld_ActualiseContinent();
                
            }
            else if (labelAfficherContinent.Tag.ToString() == "1")
            {
                //On autorise l'accès à la zoombar pour définir une valeur de zoom
                labelAfficherContinent.Tag = "0";
                labelAfficherContinent.Text = "Affichage des Pays";
                
                //On modifie la couleur de fond du bouton
                labelAfficherContinent.BackColor = _CouleurFondBoutonOFF;
 
                //On active l'accès au zoom
                labelZoom.Enabled = true;
                
                //On précise le passage au mode pays
                _ModeContinent = false;
                
                //Si on avait dépassé le nombre max de pays trouvable lorsque l'on était en affichage des 
                //continents on se reset le pointeur.
                if (_indPays > _MonContinentActif.GetNombrePays() - 1)
                {
                    // In the continent view _indPays can run past the active continent's country
                    // count. It must be a valid index before MetAJourPaysEtInformations reads it.
                    _indPays = 0;
                }
                
                //On met à jour le pays pour les informations.
                MetAJourPaysEtInformations();
                
                //On réaffiche le continent en cours (zoom plus) pour afficher le pays demandé.
                pictureWorld_ActualisePays();
                


            }

        }

        private void labelEurope_Click(object sender, EventArgs e)
        {

            // The context must be changed before the information update and the redraw below,
            // since both read the active continent.
            MetAJourContexte(EReferenceContinent.T_EUROPE, 1, true, true);
            //Mise à jour des aspects pour le jeu
            MetAJourContinentEtInformations();


            //Affichage du Monde.
            pictureWorld_ActualiseContinent();



            if (mesGlobalDonnees.Mode1024x768 == false)
            {
                // Outside 1024x768 the name label is placed 10 px right of the flag and 20 px
                // below its top. A flag at X=100 that is 60 wide puts the name at X=170.
                labelNomPays.Location = new Point(pictureDrapeau.Location.X + pictureDrapeau.Width + 10,
                    pictureDrapeau.Location.Y + 20);
            }
                
                

  }
        private void labelAfrique_Click(object sender, EventArgs e)
        {

            MetAJourContexte(EReferenceContinent.T_AFRIQUE, 1, true, true);

            //On masque la partie droite concernant les informations pour le jeu.
            PartieDroiteMasquerLesLabelsdInformations();
  
             //Mise à jour des aspects pour le jeu
            MetAJourContinentEtInformations();


            //Affichage du Monde.
            pictureWorld_ActualiseContinent();

            if (mesGlobalDonnees.Mode1024x768 == false)
            {
                labelNomPays.Location = new Point(pictureDrapeau.Location.X + pictureDrapeau.Width + 10,
                    pictureDrapeau.Location.Y + 20);
            }

  }


        private void labelAmeriqueDuSud_Click(object sender, EventArgs e)
        {
            MetAJourContexte(EReferenceContinent.T_AMSUD, 1, false, false);

            //On masque la partie droite concernant les informations pour le jeu.
            PartieDroiteMasquerLesLabelsdInformations();
  
             //Mise à jour des aspects pour le jeu
            MetAJourContinentEtInformations();



            //Affichage du Monde.
            pictureWorld_ActualiseContinent();

            if (mesGlobalDonnees.Mode1024x768 == false)
            {
                labelNomPays.Location = new Point(pictureDrapeau.Location.X + pictureDrapeau.Width + 10,
                    pictureDrapeau.Location.Y + 20);
            }

        }


        private void labelAmeriqueDuNord_Click(object sender, EventArgs e)
        {
            MetAJourContexte(EReferenceContinent.T_AMNORD, 1, false, false);
            
            //On masque la partie droite concernant les informations pour le jeu.
            PartieDroiteMasquerLesLabelsdInformations();
  
             //Mise à jour des aspects pour le jeu
            MetAJourContinentEtInformations();

            //Affichage du Monde.
            pictureWorld_ActualiseContinent();
            
            


            if (mesGlobalDonnees.Mode1024x768 == false)
            {
                labelNomPays.Location = new Point(pictureDrapeau.Location.X + pictureDrapeau.Width + 10,
                    pictureDrapeau.Location.Y + 20);
            }

        }

        private void labelAsie_Click(object sender, EventArgs e)
        {
            MetAJourContexte(EReferenceContinent.T_ASIE, 1, true, true);

            //On masque la partie droite concernant les informations pour le jeu.
            PartieDroiteMasquerLesLabelsdInformations();
  
             //Mise à jour des aspects pour le jeu
            MetAJourContinentEtInformations();
            
             //Affichage du Monde.
           pictureWorld_ActualiseContinent();


           if (mesGlobalDonnees.Mode1024x768 == false)
           {
               labelNomPays.Location = new Point(pictureDrapeau.Location.X + pictureDrapeau.Width + 10,
                   pictureDrapeau.Location.Y + 20);
           }
     
        }

        private void labelOceanie_Click(object sender, EventArgs e)
        {
            MetAJourContexte(EReferenceContinent.T_OCEANIE, 1, false, false);

            //On masque la partie droite concernant les informations pour le jeu.
            PartieDroiteMasquerLesLabelsdInformations();
  
             //Mise à jour des aspects pour le jeu
            MetAJourContinentEtInformations();

            //Affichage du Monde.
            pictureWorld_ActualiseContinent();

           if (mesGlobalDonnees.Mode1024x768 == false)
           {
               labelNomPays.Location = new Point(pictureDrapeau.Location.X + pictureDrapeau.Width + 10,
                   pictureDrapeau.Location.Y + 20);
           }
     
        }
        private void labelFranceRegions_Click(object sender, EventArgs e)
        {
            MetAJourContexte(EReferenceContinent.T_FRANCEREG, 1, false, false);
            
             //On masque la partie droite concernant les informations pour le jeu.
            PartieDroiteMasquerLesLabelsdInformations();
  
             //Mise à jour des aspects pour le jeu
            MetAJourContinentEtInformations();
            
            //Affichage du Monde.
            pictureWorld_ActualiseContinent();


            if (mesGlobalDonnees.Mode1024x768 == false)
            {
                // The France maps place the name label above the capital tag, with a 10 px gap
                // above that tag.
                labelNomPays.Location = new Point(labelTagCapitale.Location.X,
                    labelTagCapitale.Location.Y - labelNomPays.Size.Height - 10); 
            }
       
        
        
  

        }

        private void labelFranceDepartements_Click(object sender, EventArgs e)
        {
            MetAJourContexte(EReferenceContinent.T_FRANCEDEP, 1, true, true);
            
    
             //On masque la partie droite concernant les informations pour le jeu.
            PartieDroiteMasquerLesLabelsdInformations();

  
             //Mise à jour des aspects pour le jeu
            MetAJourContinentEtInformations();
            
            //Affichage du Monde.
            pictureWorld_ActualiseContinent();


            if (mesGlobalDonnees.Mode1024x768 == false)
            {
                labelNomPays.Location = new Point(labelTagCapitale.Location.X,
                    labelTagCapitale.Location.Y - labelNomPays.Size.Height - 10); 
            }
       
        
        
  

        }

        private void labelFranceNewRegions_Click(object sender, EventArgs e)
        {
            MetAJourContexte(EReferenceContinent.T_FRANCENEWREG, 1, false, false);
            
    
             //On masque la partie droite concernant les informations pour le jeu.
            PartieDroiteMasquerLesLabelsdInformations();
  
             //Mise à jour des aspects pour le jeu
            MetAJourContinentEtInformations();
            
            //Affichage du Monde.
            pictureWorld_ActualiseContinent();


            if (mesGlobalDonnees.Mode1024x768 == false)
            {
                labelNomPays.Location = new Point(labelTagCapitale.Location.X,
                    labelTagCapitale.Location.Y - labelNomPays.Size.Height - 10); 
            }
       
        
        
 
        }

        private void labelDebug_Click(object sender, EventArgs e)
        {
                
                // The Tag holds "0" or "1" and toggles the developer controls: view switch, zoom,
                // previous and next country, and the coordinate and mouse readouts. Any other Tag
                // value does nothing.
                if(labelDebug.Tag.ToString()== "0")
                {
                    labelDebug.Tag = "1";
                    labelDebug.BackColor = Color.Red;
                    labelAfficherContinent.Visible = true;
                    labelZoom.Visible = true;
                    
                    buttonPaysPrecedent.Visible = true;
                    buttonPaysSuivant.Visible = true;
                    
                    labelNomContinent.Visible = true;
                    labelNomPaysGauche.Visible = true;
                    
                    labelTextX.Visible = true;
                    labelTextY.Visible = true;
                    labelPosXMin.Visible = true;
                    labelPosYMin.Visible = true;
                    labelPosXMax.Visible = true;
                    labelPosYMax.Visible = true;
                    
                    labelTextMouseX.Visible = true;
                    labelTextMouseY.Visible = true;
                    labelMouseX.Visible = true;
                    labelMouseY.Visible = true;
                    

                    
                }

                else if(labelDebug.Tag.ToString()== "1")
                {
                    labelDebug.Tag = "0";
                    labelDebug.BackColor = _CouleurFondBoutonOFF;
                    labelAfficherContinent.Visible = false;
                    labelZoom.Visible = false;
                    
                    buttonPaysPrecedent.Visible = false;
                    buttonPaysSuivant.Visible = false;
                    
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
                    
                }
                
        }

        /// <summary>
        /// Resets every record to -1 after confirmation. The value -1 means never played:
        /// ActualiseLeScore shows "-" for it and any finished game beats it. Both arrays are
        /// indexed by the enum value, so every EReferenceContinent value must be a valid index into
        /// liste_continents and EnsembleDesScores.
        /// </summary>
        private void buttonResetHighscores_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Etes-vous sûr de vouloir effacer les records ?",
                "Confirmer l'action", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                //Effacement des meilleures performances = records.
                foreach (EReferenceContinent r_cont in System.Enum.GetValues(typeof(EReferenceContinent)))
                {

                    mesGlobalDonnees.liste_continents[(int)r_cont].SetHighscore(-1.0f);
                    // The text form stored in the file must match what the score loading expects
                    // for "no record". It is written with a comma separator.
                    mesGlobalDonnees.EnsembleDesScores[(int)r_cont] = "-1,00";

                }

                //Effacement 
                StreamWriter writer = new StreamWriter(mesGlobalDonnees.CheminFichierHighscores);
                // Truncates the file and releases the handle before WriteAllLines rewrites it.
                writer.Dispose();

                //On remet les scores à '-1,00' dans le fichier de scores.
                System.IO.File.WriteAllLines(mesGlobalDonnees.CheminFichierHighscores, mesGlobalDonnees.EnsembleDesScores);

                //Il faut bien entendu actualiser l'affichage du record pour le Continent courant.
                ActualiseLesScores();
                // ActualiseLesScores updates the scores table. MetAJourContinentEtInformations
                // updates the record shown for the current continent.
                MetAJourContinentEtInformations();
            }
        }

        private void labelAsie_MouseLeave(object sender, EventArgs e)
        {
            labelAsie.BackColor = _CouleurFondBoutonOVEROFF;
        }

        /// <summary>
        /// All hover handlers share a single _CouleurFondBoutonOVEROFF. This works because only one
        /// label can be hovered at a time: Enter saves the colour and the matching Leave restores
        /// it. The active map button (_CouleurFondBoutonON) keeps its colour, but its colour is
        /// still saved, so Leave restores the same value.
        /// </summary>
        private void labelAsie_MouseEnter(object sender, EventArgs e)
        {
            _CouleurFondBoutonOVEROFF = labelAsie.BackColor;
            //On ne modifie que les couleurs de fond non pertinentes
            if (labelAsie.BackColor != _CouleurFondBoutonON)
            {
                labelAsie.BackColor = _CouleurFondBoutonOVERON;
            }
        }

        private void labelOceanie_MouseEnter(object sender, EventArgs e)
        {
            _CouleurFondBoutonOVEROFF = labelOceanie.BackColor;
            //On ne modifie que les couleurs de fond non pertinentes
            if (labelOceanie.BackColor != _CouleurFondBoutonON)
            {
                labelOceanie.BackColor = _CouleurFondBoutonOVERON;
            }
        }

        private void labelOceanie_MouseLeave(object sender, EventArgs e)
        {
            labelOceanie.BackColor = _CouleurFondBoutonOVEROFF;
        }

        private void labelEurope_MouseEnter(object sender, EventArgs e)
        {
            _CouleurFondBoutonOVEROFF = labelEurope.BackColor;
            //On ne modifie que les couleurs de fond non pertinentes
            if (labelEurope.BackColor != _CouleurFondBoutonON)
            {
                labelEurope.BackColor = _CouleurFondBoutonOVERON;
            }
        }

        private void labelEurope_MouseLeave(object sender, EventArgs e)
        {
            labelEurope.BackColor = _CouleurFondBoutonOVEROFF;
        }

        private void labelAfrique_MouseEnter(object sender, EventArgs e)
        {
            _CouleurFondBoutonOVEROFF = labelAfrique.BackColor;
            //On ne modifie que les couleurs de fond non pertinentes
            if (labelAfrique.BackColor != _CouleurFondBoutonON)
            {
                labelAfrique.BackColor = _CouleurFondBoutonOVERON;
            }
        }

        private void labelAfrique_MouseLeave(object sender, EventArgs e)
        {
            labelAfrique.BackColor = _CouleurFondBoutonOVEROFF;
        }

        private void labelAmeriqueDuSud_MouseEnter(object sender, EventArgs e)
        {
            _CouleurFondBoutonOVEROFF = labelAmeriqueDuSud.BackColor;
            //On ne modifie que les couleurs de fond non pertinentes
            if (labelAmeriqueDuSud.BackColor != _CouleurFondBoutonON)
            {
                labelAmeriqueDuSud.BackColor = _CouleurFondBoutonOVERON;
            }
        }

        private void labelAmeriqueDuSud_MouseLeave(object sender, EventArgs e)
        {
            labelAmeriqueDuSud.BackColor = _CouleurFondBoutonOVEROFF;
        }

        private void labelAmeriqueDuNord_MouseEnter(object sender, EventArgs e)
        {
            _CouleurFondBoutonOVEROFF = labelAmeriqueDuNord.BackColor;
            //On ne modifie que les couleurs de fond non pertinentes
            if (labelAmeriqueDuNord.BackColor != _CouleurFondBoutonON)
            {
                labelAmeriqueDuNord.BackColor = _CouleurFondBoutonOVERON;
            }
        }

        private void labelAmeriqueDuNord_MouseLeave(object sender, EventArgs e)
        {
            labelAmeriqueDuNord.BackColor = _CouleurFondBoutonOVEROFF;
        }

        private void labelFranceRegions_MouseEnter(object sender, EventArgs e)
        {
            _CouleurFondBoutonOVEROFF = labelFranceRegions.BackColor;
            //On ne modifie que les couleurs de fond non pertinentes
            if (labelFranceRegions.BackColor != _CouleurFondBoutonON)
            {
                labelFranceRegions.BackColor = _CouleurFondBoutonOVERON;
            }
        }

        private void labelFranceRegions_MouseLeave(object sender, EventArgs e)
        {
            labelFranceRegions.BackColor = _CouleurFondBoutonOVEROFF;
        }
        private void labelFranceDepartements_MouseEnter(object sender, EventArgs e)
        {
            _CouleurFondBoutonOVEROFF = labelFranceDepartements.BackColor;
            //On ne modifie que les couleurs de fond non pertinentes
            if (labelFranceDepartements.BackColor != _CouleurFondBoutonON)
            {
                labelFranceDepartements.BackColor = _CouleurFondBoutonOVERON;
            }
        }

        private void labelFranceDepartements_MouseLeave(object sender, EventArgs e)
        {
            labelFranceDepartements.BackColor = _CouleurFondBoutonOVEROFF;
        }

        private void labelFranceNewRegions_MouseEnter(object sender, EventArgs e)
        {
            _CouleurFondBoutonOVEROFF = labelFranceNewRegions.BackColor;
            //On ne modifie que les couleurs de fond non pertinentes
            if (labelFranceNewRegions.BackColor != _CouleurFondBoutonON)
            {
                labelFranceNewRegions.BackColor = _CouleurFondBoutonOVERON;
            }
        }

        private void labelFranceNewRegions_MouseLeave(object sender, EventArgs e)
        {
            labelFranceNewRegions.BackColor = _CouleurFondBoutonOVEROFF;
        }

        private void labelMarquerRegions_Click(object sender, EventArgs e)
        {
            // The option's on/off state is held only in its BackColor, compared with
            // _CouleurOptionsON. Any other colour counts as off.
            if (labelOptionMarquerRegions.BackColor != _CouleurOptionsON)
            {
                labelOptionMarquerRegions.BackColor = _CouleurOptionsON;
                // The click happens while the pointer is over the label. Updating the saved colour
                // makes the coming MouseLeave restore the new state instead of the colour from
                // before the click.
                _CouleurFondBoutonOVEROFF = labelOptionMarquerRegions.BackColor;


            }
            else
            {
                labelOptionMarquerRegions.BackColor = _CouleurOptionsOFF;
                _CouleurFondBoutonOVEROFF = labelOptionMarquerRegions.BackColor;

            }
            //Rafraichissement pour appliquer l'affichage des marqueurs de régions ou non.
            pictureWorld_ActualiseContinent();
        }

        private void labelIdentifierUE_Click(object sender, EventArgs e)
        {
            if (labelOptionIdentifierUE.BackColor != _CouleurOptionsON)
            {
                labelOptionIdentifierUE.BackColor = _CouleurOptionsON;
                _CouleurFondBoutonOVEROFF = labelOptionIdentifierUE.BackColor;

            }
            else
            {
                labelOptionIdentifierUE.BackColor = _CouleurOptionsOFF;
                _CouleurFondBoutonOVEROFF = labelOptionIdentifierUE.BackColor;

            }
            //Rafraichissement ppour appliquer l'affichage des marqueurs de UE ou non
            pictureWorld_ActualiseContinent();
        }

        /// <summary>
        /// Options compare with _CouleurOptionsON, not _CouleurFondBoutonON, so the highlight is
        /// skipped only when the option is on.
        /// </summary>
        private void labelOptionIdentifierUE_MouseEnter(object sender, EventArgs e)
        {
            _CouleurFondBoutonOVEROFF = labelOptionIdentifierUE.BackColor;
            //On ne modifie que les couleurs de fond non pertinentes
            if (labelOptionIdentifierUE.BackColor != _CouleurOptionsON)
            {
                labelOptionIdentifierUE.BackColor = _CouleurFondBoutonOVERON;
            }

        }

        private void labelOptionIdentifierUE_MouseLeave(object sender, EventArgs e)
        {
            labelOptionIdentifierUE.BackColor = _CouleurFondBoutonOVEROFF;
        }

        private void labelOptionMarquerRegions_MouseEnter(object sender, EventArgs e)
        {
            _CouleurFondBoutonOVEROFF = labelOptionMarquerRegions.BackColor;
            //On ne modifie que les couleurs de fond non pertinentes
            if (labelOptionMarquerRegions.BackColor != _CouleurOptionsON)
            {
                labelOptionMarquerRegions.BackColor = _CouleurFondBoutonOVERON;
            }

        }

        private void labelOptionMarquerRegions_MouseLeave(object sender, EventArgs e)
        {
            labelOptionMarquerRegions.BackColor = _CouleurFondBoutonOVEROFF;
        }

        private void labelFranceVilles_Click(object sender, EventArgs e)
        {
            MetAJourContexte(EReferenceContinent.T_FRANCEVILLES, 1, false, false);
            
            //Mise à jour des aspects pour le jeu
            MetAJourContinentEtInformations();

            //Affichage du Monde.
            pictureWorld_ActualiseContinent();
            
            if (mesGlobalDonnees.Mode1024x768 == false)
            {
                labelNomPays.Location = new Point(labelTagCapitale.Location.X,
                    labelTagCapitale.Location.Y - labelNomPays.Size.Height - 10);
            }

        }

        private void labelFranceVilles_MouseEnter(object sender, EventArgs e)
        {
            _CouleurFondBoutonOVEROFF = labelFranceVilles.BackColor;

             //On ne modifie que les couleurs de fond non pertinentes           
             if (labelFranceVilles.BackColor != _CouleurFondBoutonON)
             {
                labelFranceVilles.BackColor = _CouleurFondBoutonOVERON;
             }
        }

        private void labelFranceVilles_MouseLeave(object sender, EventArgs e)
        {
            labelFranceVilles.BackColor = _CouleurFondBoutonOVEROFF;
        
        }

        /// <summary>
        /// Saves the options' visibility before hiding them, and buttonRetourAccueil_Click puts it
        /// back. labelScores is hidden while the scores are shown, so this cannot run twice in a
        /// row and overwrite the saved state with false.
        /// </summary>
        private void labelScores_Click(object sender, EventArgs e)
        {
            //On sauvegarde l'état des options avant de les masquer
            _bEtatlabelOptions = labelOptions.Visible;
            _bEtatlabelOptionMarquerRegions = labelOptionMarquerRegions.Visible;
            _bEtatlabelOptionIdentifierUE = labelOptionIdentifierUE.Visible;

            labelOptions.Visible = false;
            labelOptionMarquerRegions.Visible = false;
            labelOptionIdentifierUE.Visible = false;

            //Le tableau des scores prend la place des boutons des cartes
            PartieGaucheAfficherLesScores(true);
            ActualiseLesScores();
        }

        private void buttonRetourAccueil_Click(object sender, EventArgs e)
        {
            //On redonne aux options leur état d'avant le tableau des scores
            labelOptions.Visible = _bEtatlabelOptions;
            labelOptionMarquerRegions.Visible = _bEtatlabelOptionMarquerRegions;
            labelOptionIdentifierUE.Visible = _bEtatlabelOptionIdentifierUE;

            PartieGaucheAfficherLesScores(false);
        }

        /// <summary>
        /// The score controls and the map buttons take the same place and are always shown in
        /// opposite states. labelScores is shown only when the scores are hidden. A new map needs
        /// its four controls added here and a line in ActualiseLesScores.
        /// </summary>
        private void PartieGaucheAfficherLesScores(bool bScores)
        {
            foreach (Control c in new Control[] {
                labelScoreAfriqueText, labelScoreAfriqueValue, pictureScoreAfriqueBarGraph, pictureScoreAfriqueMarqueur,
                labelScoreAmNordText, labelScoreAmNordValue, pictureScoreAmNordBarGraph, pictureScoreAmNordMarqueur,
                labelScoreAmSudText, labelScoreAmSudValue, pictureScoreAmSudBarGraph, pictureScoreAmSudMarqueur,
                labelScoreAsieText, labelScoreAsieValue, pictureScoreAsieBarGraph, pictureScoreAsieMarqueur,
                labelScoreEuropeText, labelScoreEuropeValue, pictureScoreEuropeBarGraph, pictureScoreEuropeMarqueur,
                labelScoreOceanieText, labelScoreOceanieValue, pictureScoreOceanieBarGraph, pictureScoreOceanieMarqueur,
                labelScoreFranceRegionsOldText, labelScoreFranceRegionsOldValue, pictureScoreFranceRegionsOldBarGraph, pictureScoreFranceRegionsOldMarqueur,
                labelScoreFranceRegionsNewText, labelScoreFranceRegionsNewValue, pictureScoreFranceRegionsNewBarGraph, pictureScoreFranceRegionsNewMarqueur,
                labelScoreDepartementsText, labelScoreDepartementsValue, pictureScoreDepartementsBarGraph, pictureScoreDepartementsMarqueur,
                labelScoreFranceVillesText, labelScoreFranceVillesValue, pictureScoreFranceVillesBarGraph, pictureScoreFranceVillesMarqueur,
                buttonRetourAccueil, buttonResetHighscores })
            {
                c.Visible = bScores;
            }

            // Hidden while the scores are shown, so the button cannot be used again until
            // buttonRetourAccueil_Click.
            labelScores.Visible = !bScores;
            PartieGaucheAfficherLesCartes(!bScores);
        }

        private void PartieGaucheAfficherLesCartes(bool bCartes)
        {
            foreach (Label l in new Label[] { labelAfrique, labelAmeriqueDuNord, labelAmeriqueDuSud, labelAsie, labelEurope, labelOceanie,
                labelFranceRegions, labelFranceNewRegions, labelFranceDepartements, labelFranceVilles })
            {
                l.Visible = bCartes;
            }
        }

        private void ActualiseLesScores()
        {
            // Each map is paired with its own value label, bar and marker. The enum value chooses
            // the record that is read.
            ActualiseLeScore(EReferenceContinent.T_AFRIQUE, labelScoreAfriqueValue, pictureScoreAfriqueBarGraph, pictureScoreAfriqueMarqueur);
            ActualiseLeScore(EReferenceContinent.T_AMNORD, labelScoreAmNordValue, pictureScoreAmNordBarGraph, pictureScoreAmNordMarqueur);
            ActualiseLeScore(EReferenceContinent.T_AMSUD, labelScoreAmSudValue, pictureScoreAmSudBarGraph, pictureScoreAmSudMarqueur);
            ActualiseLeScore(EReferenceContinent.T_ASIE, labelScoreAsieValue, pictureScoreAsieBarGraph, pictureScoreAsieMarqueur);
            ActualiseLeScore(EReferenceContinent.T_EUROPE, labelScoreEuropeValue, pictureScoreEuropeBarGraph, pictureScoreEuropeMarqueur);
            ActualiseLeScore(EReferenceContinent.T_OCEANIE, labelScoreOceanieValue, pictureScoreOceanieBarGraph, pictureScoreOceanieMarqueur);
            ActualiseLeScore(EReferenceContinent.T_FRANCEREG, labelScoreFranceRegionsOldValue, pictureScoreFranceRegionsOldBarGraph, pictureScoreFranceRegionsOldMarqueur);
            ActualiseLeScore(EReferenceContinent.T_FRANCENEWREG, labelScoreFranceRegionsNewValue, pictureScoreFranceRegionsNewBarGraph, pictureScoreFranceRegionsNewMarqueur);
            ActualiseLeScore(EReferenceContinent.T_FRANCEDEP, labelScoreDepartementsValue, pictureScoreDepartementsBarGraph, pictureScoreDepartementsMarqueur);
            ActualiseLeScore(EReferenceContinent.T_FRANCEVILLES, labelScoreFranceVillesValue, pictureScoreFranceVillesBarGraph, pictureScoreFranceVillesMarqueur);
        }

        /// <summary>
        /// Shows one saved record as text and as a marker on its bar. A negative record shows "-"
        /// and leaves the marker at the left end.
        /// </summary>
        private void ActualiseLeScore(EReferenceContinent RefCont, Label labelValue, PictureBox pictureBarGraph, PictureBox pictureMarqueur)
        {
            float Score = mesGlobalDonnees.liste_continents[(int)RefCont].GetHighscore();

            //Un score négatif : carte jamais jouée ou record effacé
            if (Score >= 0)
                labelValue.Text = Math.Round(Score, 2) + " %";
            else
                labelValue.Text = "-";

            //Le marqueur avance sur sa barre : 0 % à gauche, 100 % à droite
            pictureMarqueur.Left = pictureBarGraph.Left + (int)((pictureBarGraph.Width - pictureMarqueur.Width) * Math.Max(Score, 0) / 100);
        }

        /// <summary>
        /// Toggles the information panel from labelTextInfos' current visibility. The panel takes
        /// the place of the map buttons and the France picture, so these always show in the
        /// opposite state.
        /// </summary>
        private void labelInformations_Click(object sender, EventArgs e)
        {
            bool bInfos = !labelTextInfos.Visible;

            labelTextInfos.Visible = bInfos;
            labelSiteInternet.Visible = bInfos;
            labelResolution.Visible = bInfos;
            labelSourcesInfos.Visible = bInfos;

            //labelTextInfos prend la place des cartes et du logo France
            PartieGaucheAfficherLesCartes(!bInfos);
            pictureBoxFrance.Visible = !bInfos;

            pictureWorld_ActualiseContinent();
        }

        /// <summary>
        /// Toggles between two backgrounds. Any other starting colour becomes LightSteelBlue on the
        /// first click.
        /// </summary>
        private void labelCouleurFond_Click(object sender, EventArgs e)
        {
            if (_CouleurFond == Color.LightSteelBlue)
                _CouleurFond = Color.White;
            else
                _CouleurFond = Color.LightSteelBlue;

            pictureWorld_ActualiseContinent();
        }





    }



}
