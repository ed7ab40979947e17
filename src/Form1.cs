/*
 * Runs the main form's game cycle. OnFormLoad sets the turn limit and calls GameStart, which
 * resets the sprites, the sea scene and the board, shows GameInit, and then either resumes a
 * loaded game or plays the first turn. Each arrival passes through UpdateTurn: it moves the month
 * on, grows _BA and _DO, settles quests, offers cannons and ships, lights the port, and calls
 * CheckForEvent and then CheckForPassengerDelivery. Game values live in the TaipanGameboard
 * singleton, while the form keeps animation state, _SelectedCity and one shared random generator.
 * UpdateShipInventoryScreen copies values into the labels and tests for a win.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;

namespace Taipan {
    
    
    /// <summary>
    ///Form1 class.
    ///</summary>
    /// <remarks>
    ///Auto-generated class.
    ///</remarks>
    public partial class Form1 : System.Windows.Forms.Form {
                        private void OnFormLoad(object sender, System.EventArgs e)
        {
            // Unregistered copies get a title suffix and an iMaxTurns of 12. CheckForEvent ends
            // the game once _Turn passes that limit, and GameStart shows the trial notice when it
            // sees 12.
            if (!LocalEnvironment.Instance().IsRegistered)
            {
                this.Text += " - DEMO VERSION";               
                iMaxTurns = 12;
            }
            
            /// Start the game
            GameStart();
        }
        
        /// <summary>
        /// Sound indexes passed to PlaySoundEffect. The first two are internal, so other classes in
        /// the assembly can use them.
        /// </summary>
        internal const int SND_OUR_FIRE=1;
        internal const int SND_ENEMY_FIRE=2;
        private const int SND_DANGER=3;
        private const int SND_STORM=4;
        private const int SND_TRAVEL=5;
        private const int SND_SLAP=6;
                        
        private int mouseX;
        private int mouseY;
        
        /// <summary>
        /// Set while the hand cursor is showing, so OnMouseMove assigns Cursor only on a change.
        /// </summary>
        private bool _PointerShowing = false;
        /// <summary>
        /// True from btnSail_Click until the voyage ends. Every action handler and the map click
        /// return at once while it is set.
        /// </summary>
        private bool _IsSailing = false;
        
        /// <summary>
        /// Sprites for the current ship, cut from _ShipsBitmap. This form disposes them before it
        /// cuts replacements.
        /// </summary>
        private System.Drawing.Bitmap _ShipLeftBitmap;
        private System.Drawing.Bitmap _ShipRightBitmap;
        
        /// <summary>
        /// Current animation frame, 0 to 179 during a voyage. Its x offset in the sea strips is the
        /// frame times 3.
        /// </summary>
        private int iSeaTravelFrame;
        /// <summary>
        /// 0 when the ship rests at the left end of the strip and sails up from frame 0; 1 when it
        /// rests at the right end and sails down from 179.
        /// </summary>
        private int _WhichShoreline;
        /// <summary>
        /// 0 for a calm voyage, 1 for a storm and 2 for pirates. It is rolled in btnSail_Click and
        /// cleared after a pirate fight.
        /// </summary>
        private int _TravelEvents;
        
        private int iMaxTurns = 10000; // For demo purposes
        
        /// <summary>
        /// Index 0 to 6 of the picked port, or -1 for none. It is set by a map click, by a storm
        /// landing, from _CurrentCity for a new or loaded game, and cleared at the end of
        /// UpdateTurn.
        /// </summary>
        private int _SelectedCity = -1;
                
        /// <summary>
        /// The board is reset first, then GameStart rebuilds the screen and shows GameInit again.
        /// </summary>
        private void NewGame()
        {
            // A game lost at sea ends the voyage here.
            _IsSailing = false;
            this.Cursor = Cursors.Default;
            TaipanGameboard.Instance().RestartGame();
            GameStart();
            UpdateShipInventoryScreen();
        }
        /// <summary>
        /// Needs InitializeComponent to have run and the bitmap fields to be loaded. The old
        /// sprites and panel background are disposed before new ones are cut, so each call through
        /// NewGame releases the previous bitmaps.
        /// </summary>
        private void GameStart()
        {
            btnSail.Enabled = false;
            lbMessages.Items.Clear();
            
            /// load the bitmaps for both directions
            // The last game's sprites are released before they are replaced.
            if (_ShipLeftBitmap != null)
            {
                _ShipLeftBitmap.Dispose();
                _ShipRightBitmap.Dispose();
            }
            // Every new game starts with sheet 0, and _CurrentShipType is set to 0 below to match.
            _ShipLeftBitmap = _ShipsBitmap[0].Clone(
                new System.Drawing.Rectangle(0, 0, 71, 66), System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            _ShipRightBitmap = _ShipsBitmap[0].Clone(
                new System.Drawing.Rectangle(71, 0, 71, 66), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            
            System.Drawing.Bitmap finalbmp;
            
            /// Save the original background for use later on
            finalbmp = _SeaTravelBitmap.Clone(
                new System.Drawing.Rectangle(0, 0, 342, 82), System.Drawing.Imaging.PixelFormat.Format32bppArgb);


            // The left-facing ship is painted at x 136, top 5, onto a copy of the strip's first
            // window, which is then shown on the panel and kept as its background.
            System.Drawing.Graphics gf = System.Drawing.Graphics.FromImage(finalbmp);
            System.Drawing.Graphics g = panelSeaTravel.CreateGraphics();
            
            /// draw the Left bitmap at center of form
            gf.DrawImageUnscaledAndClipped(_ShipLeftBitmap, new System.Drawing.Rectangle(136, 5, 71, 66));            
            gf.Dispose();
            
            g.DrawImageUnscaledAndClipped(finalbmp, new System.Drawing.Rectangle(0, 0, 342, 82));            
            g.Dispose();
            
            // The strip it replaces is released.
            if (panelSeaTravel.BackgroundImage != null)
            {
                panelSeaTravel.BackgroundImage.Dispose();
            }
            panelSeaTravel.BackgroundImage = finalbmp;
            
            /// Reset the city lights
            TurnOffCityHilites();
            // Hong Kong, index 2, is the starting port: its light comes back on with the
            // current-port image, and _CurrentCity is set to 2 below.
            pbHongKongLight.Visible = true;
            pbHongKongLight.Image = _CurrentCityBitmap;
            
            /// Reset the new prices
            _RandomNumberGenerator.Next();
            // Prices are drawn and shown here, before GameInit opens; a new game draws them again
            // inside UpdateTurn.
            TaipanGameboard.Instance().UpdatePrices();
            lblPriceAtOpium.Text = "$" + string.Format("{0:N0}", TaipanGameboard.Instance()._OK);
            lblPriceAtSilk.Text = "$" + string.Format("{0:N0}", TaipanGameboard.Instance()._SP);
            lblPriceAtArms.Text = "$" + string.Format("{0:N0}", TaipanGameboard.Instance()._AP);
            lblPriceAtGoods.Text = "$" + string.Format("{0:N0}", TaipanGameboard.Instance()._GP);
            
            // These services start enabled for Hong Kong, and UpdateTurn turns them off and on
            // again by port.
            btnTransfer.Enabled = true;
            btnLender.Enabled = true;
            btnBank.Enabled = true;
            TaipanGameboard.Instance()._CurrentShipType = 0;
            TaipanGameboard.Instance()._CurrentCity = 2;
            lblCityName.Text = "Hong Kong";
            
            WriteToScreen("Welcome, Taipan. It is a pleasure to serve you.");

            if (iMaxTurns == 12)
            {
                WriteToScreen("You are here on a trial basis. You have only 12 months!");
            }
            GameInit initForm = new GameInit();
            DialogResult gameInitDialog;
            
            // The board is reset after the dialog closes, unless it loaded a saved game
            // (Ignore), and before the Cancel check.
            gameInitDialog = initForm.ShowDialog();
            if (gameInitDialog != DialogResult.Ignore)
            {
                // Set the CA to 750 * DL
                TaipanGameboard.Instance().RestartGame();
                TaipanGameboard.Instance()._CA = 750 * TaipanGameboard.Instance()._DL;
            }
                                                
            // Cancel closes the form at once, after the board has already been reset.
            if (gameInitDialog == DialogResult.Cancel)
            {
                Close();
                return;
            }
            if (gameInitDialog == DialogResult.Ignore)
            {                
                WriteToScreen("Your game has been loaded. Good luck, Taipan!");
                // The message list was cleared above, so a loaded game with a posted quest shows
                // the quest line again.
                if (TaipanGameboard.Instance()._QuestPosted)
                {
                    WriteToScreen(TaipanGameboard.Instance().GetQuestProduct() + 
                        " is fetching $" + TaipanGameboard.Instance().GetQuestPayAmount().ToString() + 
                        " per unit in " + TaipanGameboard.Instance().GetQuestDestCity() );
                }
                UpdateTurn(true);
            }
            else
            {
                // A new game goes through the normal turn step, so it opens with _Turn at 1, one
                // round of growth and fresh prices, and with Hong Kong's services.
                _SelectedCity = TaipanGameboard.Instance()._CurrentCity;
                UpdateTurn(false);
            }
        }
        
        
        
        /// <summary>
        /// Handles one arrival. With bLoadedGame false it adds a month, grows _BA and _DO and draws
        /// new prices; with true it only copies _CurrentCity into _SelectedCity. Both paths then
        /// refresh prices, services, quests, offers and events, and finish with _SelectedCity at
        /// -1.
        /// </summary>
        private void UpdateTurn(bool bLoadedGame)
        {
            // The name and date are shown before the month moves on. On a normal turn the date
            // label is then overwritten with UpdateDate's result.
            lblCityName.Text = TaipanGameboard.Instance().GetCityName();
            lblDate.Text = TaipanGameboard.Instance().GetCurrentDate();
            if (!bLoadedGame)
            {
                TaipanGameboard.Instance()._Turn += 1;
                lblDate.Text = TaipanGameboard.Instance().UpdateDate();
                // Growth uses integer division. _BA of 10,000 with _DL 1 gains 10,000 / 29 = 344,
                // and _DO of 5,000 with _DL 1 gains 5,000 / 21 = 238; a balance below the divisor
                // gains nothing.
                TaipanGameboard.Instance()._BA += TaipanGameboard.Instance()._BA / 
                    (27 + TaipanGameboard.Instance()._DL * 2);
                
            	TaipanGameboard.Instance()._DO += TaipanGameboard.Instance()._DO / 
            	    (22 - TaipanGameboard.Instance()._DL);

                TaipanGameboard.Instance().UpdatePrices();
            }
            else
            {
                _SelectedCity = TaipanGameboard.Instance()._CurrentCity;
            }
            
            lblPriceAtOpium.Text = "$" + string.Format("{0:N0}", TaipanGameboard.Instance()._OK);
            lblPriceAtSilk.Text = "$" + string.Format("{0:N0}", TaipanGameboard.Instance()._SP);
            lblPriceAtArms.Text = "$" + string.Format("{0:N0}", TaipanGameboard.Instance()._AP);
            lblPriceAtGoods.Text = "$" + string.Format("{0:N0}", TaipanGameboard.Instance()._GP);
            
            
            // Port services start off each turn. The switch below turns all four back on for Hong
            // Kong, and only repair for Saigon and Batavia.
            btnTransfer.Enabled = false;
            btnLender.Enabled = false;
            btnBank.Enabled = false;
            btnRepair.Enabled = false;
            
            
            int iFinalFee;
            int iQuestResult = TaipanGameboard.Instance().CheckQuest();
                        
            // CheckQuest returns 99 for a delivery and -2 for a failed quest. The product numbers
            // match those CheckForEvent passes to StartQuest: 0 is _GC, 1 is _AC, 2 is _SC and 3
            // is _OC.
            if (iQuestResult == 99)
            {
                /// deliver the product
                int iUnits=0;
                // Every unit of that product on the ship is handed over and its count set to 0.
                // Pay is per unit, so with none aboard the fee is 0.
                switch (TaipanGameboard.Instance().GetQuestProductNumber())
                {
                    case 0:
                        iUnits = TaipanGameboard.Instance()._GC;
                        TaipanGameboard.Instance()._GC = 0;
                        break;
                    case 1:
                        iUnits = TaipanGameboard.Instance()._AC;
                        TaipanGameboard.Instance()._AC = 0;
                        break;
                    case 2:
                        iUnits = TaipanGameboard.Instance()._SC;
                        TaipanGameboard.Instance()._SC = 0;
                        break;
                    case 3:
                        iUnits = TaipanGameboard.Instance()._OC;
                        TaipanGameboard.Instance()._OC = 0;
                        break;
                }
                iFinalFee = TaipanGameboard.Instance().GetQuestPayAmount() * iUnits;
                
                WriteToScreen("You delivered " + TaipanGameboard.Instance().GetQuestProduct() + 
                    " to " + TaipanGameboard.Instance().GetQuestDestCity() + " for $" + 
                    iFinalFee.ToString());
                
                int iFee;
                // _CrewSplit counts tenths: a fee of 12,000 with _CrewSplit 2 pays the crew 2,400
                // and adds 9,600 to _CA. The cast truncates the crew share.
                iFee = (int) (iFinalFee * (TaipanGameboard.Instance()._CrewSplit * 0.1));
                
                TaipanGameboard.Instance()._CA += iFinalFee-iFee;
                
                MessageWindow quest = new MessageWindow(string.Format("You delivered {0} to {1}. We collected ${2:N0} of which ${3:N0} was paid to the crew.", TaipanGameboard.Instance().GetQuestProduct()  ,  TaipanGameboard.Instance().GetQuestDestCity() , iFinalFee, iFee));
                quest.ShowDialog();
            }
            else if (iQuestResult == -2)
            {
                // Quest has failed because prices dropped
                MessageWindow quest2 = new MessageWindow(string.Format("Sorry Taipan, {0} is no longer in high demand at {1}.", TaipanGameboard.Instance().GetQuestProduct(), TaipanGameboard.Instance().GetQuestDestCity()));
                quest2.ShowDialog();
            }
            
            WriteToScreen("We have arrived at " + TaipanGameboard.Instance().GetCityName());
            
            // Next(10) > 6 passes on 7, 8 or 9, a 3 in 10 chance.
            if (_RandomNumberGenerator.Next (10) > 6)
            {
                WriteToScreen("We can buy a cannon here for $" + string.Format("{0:N0}", TaipanGameboard.Instance().GetCannonPrice()) );
                btnBuyCannon.Enabled = true;
            }
            else
            {
                btnBuyCannon.Enabled = false;
            }
            
            // Next(10) > 5 passes on 6 to 9, a 4 in 10 chance. Only types 0 to 2 are offered a
            // next ship, which matches the four sheets in _ShipsBitmap.
            if (_RandomNumberGenerator.Next(10) > 5)
            {
                /// If we're not at Sampan we can buy a new ship
                if (TaipanGameboard.Instance()._CurrentShipType < 3)
                {
                    /// Make the sucker available
                    btnBuyShip.Enabled = true;
                    string s = "We can buy a " + TaipanGameboard.Instance().GetNextShipType() + " for $" + 
                    string.Format("{0:N0}", TaipanGameboard.Instance().GetNextShipPurchasePrice());
                    
                    WriteToScreen(s);
                }
            }
            else
            {
                btnBuyShip.Enabled = false;
            }
            
                      
            TurnOffCityHilites();
            // Keyed on _SelectedCity, which holds the arrival port. It is set by the click, by a
            // storm landing, by a new game, or from a loaded game.
            switch(_SelectedCity)
            {
                case 0:
                    pbNagasakiLight.Visible = true;
                    pbNagasakiLight.Image = _CurrentCityBitmap;
                    break;
                case 1:
                    pbShanghaiLight.Visible = true;
                    pbShanghaiLight.Image = _CurrentCityBitmap;
                    break;
                case 2:
                    btnTransfer.Enabled = true;
                    btnLender.Enabled = true;
                    btnBank.Enabled = true;
                    btnRepair.Enabled = true;
                    pbHongKongLight.Visible = true;
                    pbHongKongLight.Image = _CurrentCityBitmap;
                    WriteToScreen("In Hong Kong, we can repair our boat for $" + 
                        string.Format("{0:N0}", TaipanGameboard.Instance().GetShipCostToFix()) + " per unit");
                    break;
                case 3:
                    pbManilaLight.Visible = true;
                    pbManilaLight.Image = _CurrentCityBitmap;
                    break;
                case 4:
                    pbSaigonLight.Visible = true;
                    btnRepair.Enabled = true;
                    WriteToScreen("In Saigon, we can repair our boat for $" + 
                        string.Format("{0:N0}", TaipanGameboard.Instance().GetShipCostToFix()) + " per unit");
                    pbSaigonLight.Image = _CurrentCityBitmap;
                    break;
                case 5:
                    pbSingaporeLight.Visible = true;
                    pbSingaporeLight.Image = _CurrentCityBitmap;
                    break;
                case 6:
                    pbBataviaLight.Visible = true;
                    btnRepair.Enabled = true;
                    WriteToScreen("In Batavia, we can repair our boat for $" + 
                        string.Format("{0:N0}", TaipanGameboard.Instance().GetShipCostToFix()) + " per unit");
                    pbBataviaLight.Image = _CurrentCityBitmap;
                    break;
                
            }
            
            // A result of 99 means a passenger has just boarded, so the delivery check waits for
            // the next arrival.
            if (CheckForEvent() != 99)
            {
                /// if there is passenger then check to see if it has been dropped off
                CheckForPassengerDelivery();
            }
            
            
            UpdateShipInventoryScreen();
            // Clearing the pick means the next voyage needs a new map click.
            _SelectedCity = -1;
            
            
            
            /// Check the loans every once in a while
            if (TaipanGameboard.Instance()._DO > 0)
            {
                TaipanGameboard.Instance()._LenderVisitCounter += 1;
                if ((TaipanGameboard.Instance()._LenderVisitCounter - 1) % 10 == 0)
                {
                    MessageWindow mw = new MessageWindow("Mi Lau sends word that he is expecting payment on your $" + string.Format("{0:N0}",TaipanGameboard.Instance()._DO) + " debt");
                    mw.ShowDialog();
                }
            }
            
            // Counts down once per arrival and stops at 0.
            if (TaipanGameboard.Instance()._ContractLeft > 0)
            {
                TaipanGameboard.Instance()._ContractLeft -= 1;
            }

        }
        
        /// <summary>
        /// At the destination, _PassengerPayment is added to _CA, so a negative value takes money
        /// from _CA. At any other port the offer drops.
        /// </summary>
        private void CheckForPassengerDelivery()
        {
            if (TaipanGameboard.Instance()._PassengerOnBoard)
            {
            	if (TaipanGameboard.Instance()._CurrentCity == TaipanGameboard.Instance()._PassengerCityDest)
            	{
                    TaipanGameboard.Instance()._PassengerOnBoard = false;
                    string s;
                    s = "You have delivered the young merchant to his destination. ";
                    if (TaipanGameboard.Instance()._PassengerPayment < 0)
                    {
                        s += "You paid him retribution of $";
                    }
                    else
                    {
                        s += "He pays you $";
                    }
                    
                    // Math.Abs keeps the amount positive in the message; the wording chosen above
                    // tells the sign.
                    s+= string.Format("{0:N0}", Math.Abs(TaipanGameboard.Instance()._PassengerPayment));
                    MessageWindow mw = new MessageWindow(s);
                    TaipanGameboard.Instance()._CA += TaipanGameboard.Instance()._PassengerPayment;
                    mw.ShowDialog();
                    
            	}
                /// If he's not there just drop the price a stake
                else
                {
                    // The drop is 26% of the payment, but at least 10: 300 drops by 78 to 222, and
                    // 20 drops by 10 to 10. Once the payment is negative, 26% is below 10, so each
                    // wrong port moves it 10 further down, as from -50 to -60.
                    int i = (int)(TaipanGameboard.Instance()._PassengerPayment*.26);
                    if (i < 10)
                    {
                        i = 10;
                    }
                    TaipanGameboard.Instance()._PassengerPayment -= i;
                    
                    string s;
                    s = "Our guest is citing this is not his destination. ";
                    if (TaipanGameboard.Instance()._PassengerPayment < 0)
                    {
                        s += "He is fed up and demands retribution of ";
                    }
                    else
                    {
                        s += "He has dropped his bid to $";
                    }
                    
                    s+= string.Format("{0:N0}", Math.Abs(TaipanGameboard.Instance()._PassengerPayment));
                    
                    MessageWindow mw = new MessageWindow(s);
                    mw.ShowDialog();
            	}
            }
        }
        
        /// <summary>
        /// Rolls the arrival events in order: trial limit, career end, anniversary, confiscation,
        /// penance, mugging, then one market, passenger or contract event. Returns 98 after a new
        /// game starts or the trial ends, and 99 after a passenger boards. Returns 0 when a
        /// passenger or quest roll is dropped, otherwise the roll itself.
        /// </summary>
        private int CheckForEvent()
        {
            // Set by the confiscation step so that a penance offer follows it.
            bool bConfiscated = false;
            
            /// end of game code v
            if (TaipanGameboard.Instance()._Turn > iMaxTurns)
            {
                MessageWindow mw = new MessageWindow("Your internship is over, Taipan. Please register your game  so you can continue to lead us!");
                mw.ShowDialog();
                Close();
                return 98;
            }
            
            /// end of game max turns
            if (TaipanGameboard.Instance()._Turn > TaipanGameboard.Instance()._MaxMonthsToPlay)
            {
                YesNoBox yn = new YesNoBox("For " + string.Format("{0}",TaipanGameboard.Instance()._MaxMonthsToPlay/12)+ " years you have braved the seas, Taipan. Your career is at an end. It has been a pleasure serving you.\r\nWould you like to play again?");
                
                if (yn.ShowDialog() == DialogResult.OK)
                {
                    NewGame();
                    return 98;  /// special code to exit Event checking
                }
            }

            /// anniversary
            if ((TaipanGameboard.Instance()._Turn % 24)==0)
            {
                MessageWindow mw = new MessageWindow("You have been a south seas merchant for " + string.Format("{0}",TaipanGameboard.Instance()._Turn/12) + " years, Taipan. Happy anniversary!");
                mw.ShowDialog();
            }
            
            //// opium confiscation
            if (_RandomNumberGenerator.Next(1, 10) > (8-TaipanGameboard.Instance()._DL) && TaipanGameboard.Instance()._OC > 0 && !TaipanGameboard.Instance()._IsProtected)
            {
                bConfiscated = true;
                TaipanGameboard.Instance().PlaySoundEffect(SND_SLAP);
                WriteToScreen("Taipan! Our Opium shipment was confiscated. We lost " + TaipanGameboard.Instance()._OC.ToString() + " units.");
                TaipanGameboard.Instance()._OC = 0;
                
                MessageWindow mw = new MessageWindow("Taipan! Yu Lau's thugs have confiscated our opium. Perhaps you should pay for his protection?");
                mw.SetPictureBeatup();
                mw.ShowDialog();
                UpdateShipInventoryScreen();
            }
            
            /// yu lau penance
            if ((_RandomNumberGenerator.Next(1, 50) > 45 || bConfiscated) && TaipanGameboard.Instance()._CA + TaipanGameboard.Instance()._BA > 0)
            {
                int iPen;
                
                // The ceiling is 60% of _CA + _BA, raised to 50 and then held to the total. The
                // ask is drawn below that ceiling, so a total of $10,000 gives an ask of 1 to
                // 5,999. With no money in cash and bank together there is nothing to ask.
                iPen = (int)((TaipanGameboard.Instance()._CA+TaipanGameboard.Instance()._BA)*0.6);
                if (iPen < 50)
                {
                    iPen = 50;
                }
                if (iPen > (TaipanGameboard.Instance()._CA+TaipanGameboard.Instance()._BA))
                {
                    iPen = (TaipanGameboard.Instance()._CA+TaipanGameboard.Instance()._BA);
                }
                
                iPen = _RandomNumberGenerator.Next(1, iPen);
                YesNoBox yn = new YesNoBox(string.Format("Yu Lau has heard that you are flashing a lot of cash. He is asking for a penance of ${0:N0}. Do you wish to pay?",iPen));
                if (yn.ShowDialog() == DialogResult.OK)
                {
                    // Payment comes from _CA first and the rest from _BA. With _CA 300 and an ask
                    // of 500, _CA falls to 0 and _BA drops by 200. Paying sets _IsProtected and
                    // declining clears it, and both the confiscation and mugging rolls test that
                    // flag.
                    if (TaipanGameboard.Instance()._CA >= iPen)
                    {
                        TaipanGameboard.Instance()._CA -= iPen;
                    }
                    else
                    {
                        iPen -= TaipanGameboard.Instance()._CA;
                        TaipanGameboard.Instance()._CA = 0;
                        TaipanGameboard.Instance()._BA -= iPen;
                    }
                    TaipanGameboard.Instance()._IsProtected = true;
                    UpdateShipInventoryScreen();
                }
                else
                {
                    TaipanGameboard.Instance()._IsProtected = false;
                }
            }
            
            /// mugged
            if (_RandomNumberGenerator.Next(1, 50) > (39 + TaipanGameboard.Instance()._DL * 2) && !TaipanGameboard.Instance()._IsProtected)
            {
                TaipanGameboard.Instance().PlaySoundEffect(SND_SLAP);
                int iPen;
                // With $1,000 cash, up to $399 is taken. Under $5 cash, or cash below zero,
                // nothing is taken.
                iPen = _RandomNumberGenerator.Next((int)(Math.Max(TaipanGameboard.Instance()._CA, 0)*0.4));
                
                MessageWindow mw = new MessageWindow(string.Format("We have been mugged by a band of Yu Lau's thugs. They took ${0:N0}. Perhaps you should pay for his protection?", iPen));
                TaipanGameboard.Instance()._CA -= iPen;
                mw.SetPictureBeatup();
                mw.ShowDialog();
            }
            
            
            // iEvent runs from 1 to 30 - 3 * _DL, so with _DL 1 it is 1 to 27. Rolls above 14 fire
            // nothing, so a higher _DL makes events likelier. _DL must stay at 10 or below for
            // Next to accept these bounds.
            int iEvent = _RandomNumberGenerator.Next(1,31 - (TaipanGameboard.Instance()._DL*3));
            int iQuestCity;
            int iQuestProduct;
            int iQuestPay;
            
            // UpdateTurn has already drawn the labels, so each of cases 1 to 7 updates its own
            // label. Next's upper bound is exclusive: case 1 multiplies _GP by 3 or 4, case 3
            // multiplies _SP by 2 or 3, case 4 divides _SP by 2 or 3, case 5 multiplies _AP by 2
            // to 4, and case 6 always halves _OK.
            switch(iEvent)
            {
                case 1:
                    TaipanGameboard.Instance()._GP = TaipanGameboard.Instance()._GP*_RandomNumberGenerator.Next(3, 5);
                    lblPriceAtGoods.Text = "$" + string.Format("{0:N0}", TaipanGameboard.Instance()._GP);
                    
                    MessageWindow mw = new MessageWindow("Famine in South China, Taipan! General cargo prices have risen to $" + string.Format("{0:N0}", TaipanGameboard.Instance()._GP));
                    mw.ShowDialog();
                    break;
                    
                case 2:
                    // The result is truncated, so an _OK of 101 becomes 186.
                    TaipanGameboard.Instance()._OK = (int) (TaipanGameboard.Instance()._OK*1.85);
                    lblPriceAtOpium.Text = "$" + string.Format("{0:N0}", TaipanGameboard.Instance()._OK);
                    
                    mw = new MessageWindow("Taipan! A fire has swept and the price of opium has nearly doubled to $" + string.Format("{0:N0}", TaipanGameboard.Instance()._OK) + " because of hospital use!");
                    mw.ShowDialog();
                    break;
                    
                case 3:
                    TaipanGameboard.Instance()._SP = TaipanGameboard.Instance()._SP*_RandomNumberGenerator.Next(2, 4);
                    lblPriceAtSilk.Text = "$" + string.Format("{0:N0}", TaipanGameboard.Instance()._SP);
                    mw = new MessageWindow("The " + TaipanGameboard.Instance().GetCityName() + " wharves have been burned by rebel samurai, Taipan! All silk was destroyed");
                    mw.ShowDialog();
                    break;
                    
                case 4:
                    TaipanGameboard.Instance()._SP = TaipanGameboard.Instance()._SP/_RandomNumberGenerator.Next(2, 4);
                    lblPriceAtSilk.Text = "$" + string.Format("{0:N0}", TaipanGameboard.Instance()._SP);
                    mw = new MessageWindow("A rival hong has dumped surplus silk on the market in " + TaipanGameboard.Instance().GetCityName());
                    mw.ShowDialog();
                    break;
                    
                case 5:
                    TaipanGameboard.Instance()._AP = TaipanGameboard.Instance()._AP*_RandomNumberGenerator.Next(2, 5);
                    lblPriceAtArms.Text = "$" + string.Format("{0:N0}", TaipanGameboard.Instance()._AP);
                    mw = new MessageWindow("Taipan, an agent for the Moro rebels is buying arms at high prices! Arms are $" + string.Format("{0:N0}", TaipanGameboard.Instance()._AP) + " here!");
                    mw.ShowDialog();
                    break;
                    
                case 6:
                    TaipanGameboard.Instance()._OK = TaipanGameboard.Instance()._OK/_RandomNumberGenerator.Next(2, 3);
                    lblPriceAtOpium.Text = "$" + string.Format("{0:N0}", TaipanGameboard.Instance()._OK);
                    mw = new MessageWindow("Taipan, a Yankee captain is selling Turkish opium below the British price in " + TaipanGameboard.Instance().GetCityName());
                    mw.ShowDialog();
                    break;
                    
                case 7:
                	// Divides _GP by 2 to 4 with a floor of 4, so 10 divided by 4 gives 2, which
                	// is raised to 4.
                	TaipanGameboard.Instance()._GP = TaipanGameboard.Instance()._GP/_RandomNumberGenerator.Next(2, 5);
                    if (TaipanGameboard.Instance()._GP < 4)
                    {
                        TaipanGameboard.Instance()._GP = 4;
                    }
                    lblPriceAtGoods.Text = "$" + string.Format("{0:N0}", TaipanGameboard.Instance()._GP);
                    
                    mw = new MessageWindow("Malay pirates have flooded " + TaipanGameboard.Instance().GetCityName() + " with cheap general cargo from their booty, Taipan!");
                    mw.ShowDialog();
                    break;
                    
                case 8:
                case 9:
                    
                    // Only one passenger is carried at a time; a roll of 8 or 9 with one aboard
                    // returns 0.
                    if (TaipanGameboard.Instance()._PassengerOnBoard)
                    {
                        return 0;
                    }
                    // Payment scales with ship type: type 0 draws 50 to 499 and type 3 draws 200
                    // to 1,999. The destination is drawn from 0 to 5 until it differs from the
                    // current port.
                    TaipanGameboard.Instance()._PassengerPayment = _RandomNumberGenerator.Next(50*(TaipanGameboard.Instance()._CurrentShipType+1), 500*(TaipanGameboard.Instance()._CurrentShipType+1));
                    
                    TaipanGameboard.Instance()._PassengerCityDest = _RandomNumberGenerator.Next(0, 6);
                    while (TaipanGameboard.Instance()._CurrentCity == TaipanGameboard.Instance()._PassengerCityDest)
                    {
                        TaipanGameboard.Instance()._PassengerCityDest = _RandomNumberGenerator.Next(0, 6);
                    }
                    
                    TaipanGameboard.Instance()._PassengerOnBoard = true;
                    
                    mw = new MessageWindow("Taipan, a young merchant wishes transport to " + TaipanGameboard.Instance().GetCityName(TaipanGameboard.Instance()._PassengerCityDest) + " and will pay $" + string.Format("{0:N0}",TaipanGameboard.Instance()._PassengerPayment) + ". I took the liberty of putting him on board.");
                    mw.ShowDialog();
                    WriteToScreen("We have a passenger going to " + TaipanGameboard.Instance().GetCityName(TaipanGameboard.Instance()._PassengerCityDest));
                    break;
                    
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                    // Only one quest runs at a time. A low _DL trims the range: _DL 2 drops roll
                    // 14, and _DL 1 drops 13 and 14, each returning 0.
                    if (TaipanGameboard.Instance().QuestActive())
                    {
                        return 0;
                    }
                    if (TaipanGameboard.Instance()._DL < 3)
                    {
                        if (TaipanGameboard.Instance()._DL == 2 && iEvent > 13)
                        {
                            return 0;
                        }
                        if (TaipanGameboard.Instance()._DL == 1 && iEvent > 12)
                        {
                            return 0;
                        }
                    }
                    iQuestCity = _RandomNumberGenerator.Next(0, 6);
                    while (TaipanGameboard.Instance()._CurrentCity == iQuestCity)
                    {
                        iQuestCity = _RandomNumberGenerator.Next(0, 6);
                    }
                    iQuestProduct = _RandomNumberGenerator.Next(0, 4);
                    iQuestPay =0;
                    
                    // Quest pay is a fixed multiple of the current local price, truncated, so a
                    // _GP of 40 gives 130 per unit.
                    switch (iQuestProduct)
                    {
                        case 0:
                            iQuestPay = (int)(TaipanGameboard.Instance()._GP * 3.25);
                            break;
                        case 1:
                            iQuestPay = (int)(TaipanGameboard.Instance()._AP * 2.25);
                            break;
                        case 2:
                            iQuestPay = (int)(TaipanGameboard.Instance()._SP * 1.85);
                            break;
                        case 3:
                            iQuestPay = (int)(TaipanGameboard.Instance()._OK * 1.40);
                            break;
                    }
                    
                    // Quest data packet
                    TaipanGameboard.Instance().StartQuest(
                        iQuestCity,   /// destination city
                        iQuestProduct,   /// product number
                        2 + TaipanGameboard.Instance()._DL,  /// months allowed
                        iQuestPay);
                    
                    mw = new MessageWindow("Taipan, " + TaipanGameboard.Instance().GetQuestProduct() + " is fetching $" + TaipanGameboard.Instance().GetQuestPayAmount().ToString() + " per unit in " + TaipanGameboard.Instance().GetQuestDestCity() + ". It must be delivered within " + (2+TaipanGameboard.Instance()._DL) + " months.");
                    mw.ShowDialog();
                    WriteToScreen(TaipanGameboard.Instance().GetQuestProduct() + " is worth $" + TaipanGameboard.Instance().GetQuestPayAmount().ToString() + " per unit in " + TaipanGameboard.Instance().GetQuestDestCity());

                    break;
            }
            
            // Passenger rolls return 99. Every other roll, including a started quest or a roll
            // above 14, is returned as is.
            if (iEvent == 8 || iEvent == 9)
            {
                return 99;
            }
            else
            {
                return iEvent;
            }
        }
        
        
        /// <summary>
        /// Copies board values into the ship, warehouse, money and cannon labels, then tests for a
        /// win. When _BA + _CA - _DO exceeds 1,000,000, YouWon runs: OK starts a new game and any
        /// other result closes the form.
        /// </summary>
        private void UpdateShipInventoryScreen()
        {
            lblDate.Text = TaipanGameboard.Instance().GetCurrentDate();
            lblShipOpium.Text = TaipanGameboard.Instance()._OC.ToString();
            lblShipSilk.Text = TaipanGameboard.Instance()._SC.ToString();
            lblShipArms.Text = TaipanGameboard.Instance()._AC.ToString();
            lblShipGoods.Text = TaipanGameboard.Instance()._GC.ToString();
            
            lblHouseOpium.Text = TaipanGameboard.Instance()._OW.ToString();
            lblHouseSilk.Text = TaipanGameboard.Instance()._SW.ToString();
            lblHouseArms.Text = TaipanGameboard.Instance()._AW.ToString();
            lblHouseGoods.Text = TaipanGameboard.Instance()._GW.ToString();
            
            lblBankMoney.Text = string.Format("${0:N0}", TaipanGameboard.Instance()._BA);
            lblBorrowedMoney.Text = string.Format("${0:N0}", TaipanGameboard.Instance()._DO);
            lblShipMoney.Text = string.Format("${0:N0}", TaipanGameboard.Instance()._CA);
            lblShipCannons.Text = TaipanGameboard.Instance()._GN.ToString() + " / " + TaipanGameboard.Instance().GetShipMaxCannons();
         
            /// check for winning
            if ((TaipanGameboard.Instance()._BA + TaipanGameboard.Instance()._CA - TaipanGameboard.Instance()._DO) > 1000000)
            {
                YouWon yw = new YouWon();

                if (yw.ShowDialog() == DialogResult.OK)
                {
                    NewGame();
                }
                else
                {
                    Close();
                }

            }
        }
        
        
        /// <summary>
        /// Image for the current port's light; _SelectedCityBitmap marks a picked destination.
        /// </summary>
        private System.Drawing.Bitmap _CurrentCityBitmap =  global::Taipan.Properties.Resources.btnWhereAmI;
        private System.Drawing.Bitmap _SelectedCityBitmap = global::Taipan.Properties.Resources.btnBrite;
                    
        /// <summary>
        /// The three sea strips are cut in 342 by 82 windows at x = frame * 3. Frame 179 reads x
        /// 537 to 878, so each strip must be at least 879 pixels wide.
        /// </summary>
        private System.Drawing.Bitmap _SeaTravelBitmap = 
            global::Taipan.Properties.Resources.shortseatravel;
            
        private System.Drawing.Bitmap _SeaTravelStormBitmap =
            global::Taipan.Properties.Resources.shortseatravelstorm;
            
        private System.Drawing.Bitmap _SeaTravelPiratesBitmap =
            global::Taipan.Properties.Resources.shortseatravelpirates;
        
        /// <summary>
        /// One sheet per ship type, 0 to 3, indexed by _CurrentShipType.
        /// </summary>
        private System.Drawing.Bitmap[] _ShipsBitmap = { global::Taipan.Properties.Resources.shipanimated,
            global::Taipan.Properties.Resources.brigship, global::Taipan.Properties.Resources.frigateship,
            global::Taipan.Properties.Resources.merchship };
             
        
        /// <summary>
        /// One generator serves every roll in the form, seeded from the millisecond field of the
        /// current time.
        /// </summary>
        private System.Random _RandomNumberGenerator = new System.Random(DateTime.Now.Millisecond);
        
                
        /// <summary>
        ///Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing) {
            // components holds the two timers, which the designer code creates with it, so they
            // are disposed here.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        private System.Windows.Forms.Button btnBuy;
        
        private System.Windows.Forms.Button btnSell;
        
        /// <summary>
        /// Disabled in GameStart and btnSail_Click, and enabled when a map click picks a port.
        /// </summary>
        private System.Windows.Forms.Button btnSail;
        
        private System.Windows.Forms.Label lblDate;
        
        private System.Windows.Forms.Button btnTransfer;
        
        private System.Windows.Forms.Button btnRepair;
        
        private System.Windows.Forms.Button btnBuyCannon;
        
        private System.Windows.Forms.Button btnBuyShip;
        
        private System.Windows.Forms.Button btnBank;
        
        private System.Windows.Forms.Button btnLender;
        
        private System.Windows.Forms.Label lblShipOpium;
        
        private System.Windows.Forms.Label lblShipSilk;
        
        private System.Windows.Forms.Label lblShipArms;
        
        private System.Windows.Forms.Label lblShipGoods;
        
        private System.Windows.Forms.Label lblHouseOpium;
        
        private System.Windows.Forms.Label lblHouseSilk;
        
        private System.Windows.Forms.Label lblHouseArms;
        
        private System.Windows.Forms.Label lblHouseGoods;
        
        private System.Windows.Forms.Label lblShipMoney;
        
        private System.Windows.Forms.Label lblShipCannons;
        
        private System.Windows.Forms.Label lblBankMoney;
        
        private System.Windows.Forms.Label lblBorrowedMoney;
        
        private System.Windows.Forms.Label lblPriceAtGoods;
        
        private System.Windows.Forms.Label lblPriceAtArms;
        
        private System.Windows.Forms.Label lblPriceAtSilk;
        
        private System.Windows.Forms.Label lblPriceAtOpium;
        
        /// <summary>
        /// The seven port lights. OnMouseClick and TurnOffCityHilites switch their Visible state,
        /// while UpdateTurn and ResetSelectionGraphics swap their Image.
        /// </summary>
        private System.Windows.Forms.PictureBox pbShanghaiLight;
        
        private System.Windows.Forms.PictureBox pbNagasakiLight;
        
        private System.Windows.Forms.PictureBox pbHongKongLight;
        
        private System.Windows.Forms.PictureBox pbManilaLight;
        
        private System.Windows.Forms.PictureBox pbSaigonLight;
        
        private System.Windows.Forms.PictureBox pbSingaporeLight;
        
        private System.Windows.Forms.PictureBox pbBataviaLight;
        
        private System.Windows.Forms.Label lblCityName;
        
        /// <summary>
        /// Sized 342 by 82 to match the animation windows painted onto it.
        /// </summary>
        private System.Windows.Forms.Panel panelSeaTravel;
        
        /// <summary>
        /// Ticks every 25 ms into OnSeaTravelTimerTick.
        /// </summary>
        private System.Windows.Forms.Timer timerSeaTravel;
        
        private System.Windows.Forms.Button btnStatus;
        
        /// <summary>
        /// Filled through WriteToScreen, which limits its length.
        /// </summary>
        private System.Windows.Forms.ListBox lbMessages;
        
        /// <summary>
        /// Fires once after 2000 ms for the storm sound, and its own handler stops it.
        /// </summary>
        private System.Windows.Forms.Timer timerStormSound;
        
        private System.Windows.Forms.Button btnExit;
        
        private System.Windows.Forms.Button btnMinimize;
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnBuy = new System.Windows.Forms.Button();
            this.btnSell = new System.Windows.Forms.Button();
            this.btnSail = new System.Windows.Forms.Button();
            this.lblDate = new System.Windows.Forms.Label();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.btnRepair = new System.Windows.Forms.Button();
            this.btnBuyCannon = new System.Windows.Forms.Button();
            this.btnBuyShip = new System.Windows.Forms.Button();
            this.btnBank = new System.Windows.Forms.Button();
            this.btnLender = new System.Windows.Forms.Button();
            this.lblShipOpium = new System.Windows.Forms.Label();
            this.lblShipSilk = new System.Windows.Forms.Label();
            this.lblShipArms = new System.Windows.Forms.Label();
            this.lblShipGoods = new System.Windows.Forms.Label();
            this.lblHouseOpium = new System.Windows.Forms.Label();
            this.lblHouseSilk = new System.Windows.Forms.Label();
            this.lblHouseArms = new System.Windows.Forms.Label();
            this.lblHouseGoods = new System.Windows.Forms.Label();
            this.lblShipMoney = new System.Windows.Forms.Label();
            this.lblShipCannons = new System.Windows.Forms.Label();
            this.lblBankMoney = new System.Windows.Forms.Label();
            this.lblBorrowedMoney = new System.Windows.Forms.Label();
            this.lblPriceAtGoods = new System.Windows.Forms.Label();
            this.lblPriceAtArms = new System.Windows.Forms.Label();
            this.lblPriceAtSilk = new System.Windows.Forms.Label();
            this.lblPriceAtOpium = new System.Windows.Forms.Label();
            this.pbShanghaiLight = new System.Windows.Forms.PictureBox();
            this.pbNagasakiLight = new System.Windows.Forms.PictureBox();
            this.pbHongKongLight = new System.Windows.Forms.PictureBox();
            this.pbManilaLight = new System.Windows.Forms.PictureBox();
            this.pbSaigonLight = new System.Windows.Forms.PictureBox();
            this.pbSingaporeLight = new System.Windows.Forms.PictureBox();
            this.pbBataviaLight = new System.Windows.Forms.PictureBox();
            this.lblCityName = new System.Windows.Forms.Label();
            this.panelSeaTravel = new System.Windows.Forms.Panel();
            this.timerSeaTravel = new System.Windows.Forms.Timer(this.components);
            this.btnStatus = new System.Windows.Forms.Button();
            this.lbMessages = new System.Windows.Forms.ListBox();
            this.timerStormSound = new System.Windows.Forms.Timer(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnMinimize = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbShanghaiLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNagasakiLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHongKongLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManilaLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSaigonLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSingaporeLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBataviaLight)).BeginInit();
            this.SuspendLayout();
            // 
            // btnBuy
            // 
            this.btnBuy.AutoSize = true;
            this.btnBuy.BackColor = System.Drawing.Color.Transparent;
            this.btnBuy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuy.FlatAppearance.BorderSize = 0;
            this.btnBuy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBuy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBuy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuy.Image = global::Taipan.Properties.Resources.btnBuyMerch;
            this.btnBuy.Location = new System.Drawing.Point(365, 284);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new System.Drawing.Size(141, 52);
            this.btnBuy.TabIndex = 1;
            this.btnBuy.UseVisualStyleBackColor = false;
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // btnSell
            // 
            this.btnSell.AutoSize = true;
            this.btnSell.BackColor = System.Drawing.Color.Transparent;
            this.btnSell.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSell.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSell.FlatAppearance.BorderSize = 0;
            this.btnSell.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSell.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSell.Image = global::Taipan.Properties.Resources.btnSellMerch;
            this.btnSell.Location = new System.Drawing.Point(507, 284);
            this.btnSell.Name = "btnSell";
            this.btnSell.Size = new System.Drawing.Size(141, 52);
            this.btnSell.TabIndex = 2;
            this.btnSell.UseVisualStyleBackColor = false;
            this.btnSell.Click += new System.EventHandler(this.btnSell_Click);
            // 
            // btnSail
            // 
            this.btnSail.BackColor = System.Drawing.Color.Transparent;
            this.btnSail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSail.FlatAppearance.BorderSize = 0;
            this.btnSail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSail.Image = global::Taipan.Properties.Resources.btnSailAway;
            this.btnSail.Location = new System.Drawing.Point(12, 3);
            this.btnSail.Name = "btnSail";
            this.btnSail.Size = new System.Drawing.Size(137, 50);
            this.btnSail.TabIndex = 3;
            this.btnSail.UseVisualStyleBackColor = false;
            this.btnSail.Click += new System.EventHandler(this.btnSail_Click);
            // 
            // lblDate
            // 
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new System.Drawing.Point(472, 55);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(86, 19);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "Jan 15, 1860";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTransfer
            // 
            this.btnTransfer.AutoSize = true;
            this.btnTransfer.BackColor = System.Drawing.Color.Transparent;
            this.btnTransfer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTransfer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransfer.FlatAppearance.BorderSize = 0;
            this.btnTransfer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTransfer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTransfer.Image = global::Taipan.Properties.Resources.btnTransfer;
            this.btnTransfer.Location = new System.Drawing.Point(436, 235);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(141, 52);
            this.btnTransfer.TabIndex = 5;
            this.btnTransfer.UseVisualStyleBackColor = false;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // btnRepair
            // 
            this.btnRepair.AutoSize = true;
            this.btnRepair.BackColor = System.Drawing.Color.Transparent;
            this.btnRepair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRepair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRepair.Enabled = false;
            this.btnRepair.FlatAppearance.BorderSize = 0;
            this.btnRepair.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRepair.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRepair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRepair.Image = global::Taipan.Properties.Resources.btnRepair;
            this.btnRepair.Location = new System.Drawing.Point(538, 333);
            this.btnRepair.Name = "btnRepair";
            this.btnRepair.Size = new System.Drawing.Size(141, 52);
            this.btnRepair.TabIndex = 6;
            this.btnRepair.UseVisualStyleBackColor = false;
            this.btnRepair.Click += new System.EventHandler(this.btnRepair_Click);
            // 
            // btnBuyCannon
            // 
            this.btnBuyCannon.AutoSize = true;
            this.btnBuyCannon.BackColor = System.Drawing.Color.Transparent;
            this.btnBuyCannon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuyCannon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuyCannon.Enabled = false;
            this.btnBuyCannon.FlatAppearance.BorderSize = 0;
            this.btnBuyCannon.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBuyCannon.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBuyCannon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuyCannon.Image = global::Taipan.Properties.Resources.btnBuyCannon;
            this.btnBuyCannon.Location = new System.Drawing.Point(538, 382);
            this.btnBuyCannon.Name = "btnBuyCannon";
            this.btnBuyCannon.Size = new System.Drawing.Size(141, 52);
            this.btnBuyCannon.TabIndex = 7;
            this.btnBuyCannon.UseVisualStyleBackColor = false;
            this.btnBuyCannon.Click += new System.EventHandler(this.btnBuyCannon_Click);
            // 
            // btnBuyShip
            // 
            this.btnBuyShip.AutoSize = true;
            this.btnBuyShip.BackColor = System.Drawing.Color.Transparent;
            this.btnBuyShip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuyShip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuyShip.Enabled = false;
            this.btnBuyShip.FlatAppearance.BorderSize = 0;
            this.btnBuyShip.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBuyShip.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBuyShip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuyShip.Image = global::Taipan.Properties.Resources.btnBuyShip;
            this.btnBuyShip.Location = new System.Drawing.Point(538, 431);
            this.btnBuyShip.Name = "btnBuyShip";
            this.btnBuyShip.Size = new System.Drawing.Size(141, 52);
            this.btnBuyShip.TabIndex = 8;
            this.btnBuyShip.UseVisualStyleBackColor = false;
            this.btnBuyShip.Click += new System.EventHandler(this.btnBuyShip_Click);
            // 
            // btnBank
            // 
            this.btnBank.AutoSize = true;
            this.btnBank.BackColor = System.Drawing.Color.Transparent;
            this.btnBank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBank.FlatAppearance.BorderSize = 0;
            this.btnBank.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnBank.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBank.Image = global::Taipan.Properties.Resources.btnVisitBank;
            this.btnBank.Location = new System.Drawing.Point(337, 333);
            this.btnBank.Name = "btnBank";
            this.btnBank.Size = new System.Drawing.Size(141, 52);
            this.btnBank.TabIndex = 9;
            this.btnBank.UseVisualStyleBackColor = false;
            this.btnBank.Click += new System.EventHandler(this.btnBank_Click);
            // 
            // btnLender
            // 
            this.btnLender.AutoSize = true;
            this.btnLender.BackColor = System.Drawing.Color.Transparent;
            this.btnLender.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLender.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLender.FlatAppearance.BorderSize = 0;
            this.btnLender.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLender.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLender.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLender.Image = global::Taipan.Properties.Resources.btnVisitLender;
            this.btnLender.Location = new System.Drawing.Point(337, 382);
            this.btnLender.Name = "btnLender";
            this.btnLender.Size = new System.Drawing.Size(141, 52);
            this.btnLender.TabIndex = 10;
            this.btnLender.UseVisualStyleBackColor = false;
            this.btnLender.Click += new System.EventHandler(this.btnLender_Click);
            // 
            // lblShipOpium
            // 
            this.lblShipOpium.AutoSize = true;
            this.lblShipOpium.BackColor = System.Drawing.Color.Transparent;
            this.lblShipOpium.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShipOpium.Location = new System.Drawing.Point(451, 77);
            this.lblShipOpium.Name = "lblShipOpium";
            this.lblShipOpium.Size = new System.Drawing.Size(15, 16);
            this.lblShipOpium.TabIndex = 12;
            this.lblShipOpium.Text = "0";
            // 
            // lblShipSilk
            // 
            this.lblShipSilk.AutoSize = true;
            this.lblShipSilk.BackColor = System.Drawing.Color.Transparent;
            this.lblShipSilk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShipSilk.Location = new System.Drawing.Point(451, 94);
            this.lblShipSilk.Name = "lblShipSilk";
            this.lblShipSilk.Size = new System.Drawing.Size(15, 16);
            this.lblShipSilk.TabIndex = 13;
            this.lblShipSilk.Text = "0";
            // 
            // lblShipArms
            // 
            this.lblShipArms.AutoSize = true;
            this.lblShipArms.BackColor = System.Drawing.Color.Transparent;
            this.lblShipArms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShipArms.Location = new System.Drawing.Point(451, 112);
            this.lblShipArms.Name = "lblShipArms";
            this.lblShipArms.Size = new System.Drawing.Size(15, 16);
            this.lblShipArms.TabIndex = 14;
            this.lblShipArms.Text = "0";
            // 
            // lblShipGoods
            // 
            this.lblShipGoods.AutoSize = true;
            this.lblShipGoods.BackColor = System.Drawing.Color.Transparent;
            this.lblShipGoods.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShipGoods.Location = new System.Drawing.Point(451, 131);
            this.lblShipGoods.Name = "lblShipGoods";
            this.lblShipGoods.Size = new System.Drawing.Size(15, 16);
            this.lblShipGoods.TabIndex = 15;
            this.lblShipGoods.Text = "0";
            // 
            // lblHouseOpium
            // 
            this.lblHouseOpium.AutoSize = true;
            this.lblHouseOpium.BackColor = System.Drawing.Color.Transparent;
            this.lblHouseOpium.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseOpium.Location = new System.Drawing.Point(580, 77);
            this.lblHouseOpium.Name = "lblHouseOpium";
            this.lblHouseOpium.Size = new System.Drawing.Size(15, 16);
            this.lblHouseOpium.TabIndex = 16;
            this.lblHouseOpium.Text = "0";
            // 
            // lblHouseSilk
            // 
            this.lblHouseSilk.AutoSize = true;
            this.lblHouseSilk.BackColor = System.Drawing.Color.Transparent;
            this.lblHouseSilk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseSilk.Location = new System.Drawing.Point(580, 94);
            this.lblHouseSilk.Name = "lblHouseSilk";
            this.lblHouseSilk.Size = new System.Drawing.Size(15, 16);
            this.lblHouseSilk.TabIndex = 17;
            this.lblHouseSilk.Text = "0";
            // 
            // lblHouseArms
            // 
            this.lblHouseArms.AutoSize = true;
            this.lblHouseArms.BackColor = System.Drawing.Color.Transparent;
            this.lblHouseArms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseArms.Location = new System.Drawing.Point(580, 112);
            this.lblHouseArms.Name = "lblHouseArms";
            this.lblHouseArms.Size = new System.Drawing.Size(15, 16);
            this.lblHouseArms.TabIndex = 18;
            this.lblHouseArms.Text = "0";
            // 
            // lblHouseGoods
            // 
            this.lblHouseGoods.AutoSize = true;
            this.lblHouseGoods.BackColor = System.Drawing.Color.Transparent;
            this.lblHouseGoods.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseGoods.Location = new System.Drawing.Point(580, 131);
            this.lblHouseGoods.Name = "lblHouseGoods";
            this.lblHouseGoods.Size = new System.Drawing.Size(15, 16);
            this.lblHouseGoods.TabIndex = 19;
            this.lblHouseGoods.Text = "0";
            // 
            // lblShipMoney
            // 
            this.lblShipMoney.AutoSize = true;
            this.lblShipMoney.BackColor = System.Drawing.Color.Transparent;
            this.lblShipMoney.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShipMoney.Location = new System.Drawing.Point(422, 160);
            this.lblShipMoney.Name = "lblShipMoney";
            this.lblShipMoney.Size = new System.Drawing.Size(22, 16);
            this.lblShipMoney.TabIndex = 20;
            this.lblShipMoney.Text = "$0";
            // 
            // lblShipCannons
            // 
            this.lblShipCannons.AutoSize = true;
            this.lblShipCannons.BackColor = System.Drawing.Color.Transparent;
            this.lblShipCannons.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShipCannons.Location = new System.Drawing.Point(438, 186);
            this.lblShipCannons.Name = "lblShipCannons";
            this.lblShipCannons.Size = new System.Drawing.Size(34, 16);
            this.lblShipCannons.TabIndex = 21;
            this.lblShipCannons.Text = "5 / 5";
            // 
            // lblBankMoney
            // 
            this.lblBankMoney.AutoSize = true;
            this.lblBankMoney.BackColor = System.Drawing.Color.Transparent;
            this.lblBankMoney.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankMoney.Location = new System.Drawing.Point(552, 160);
            this.lblBankMoney.Name = "lblBankMoney";
            this.lblBankMoney.Size = new System.Drawing.Size(22, 16);
            this.lblBankMoney.TabIndex = 22;
            this.lblBankMoney.Text = "$0";
            // 
            // lblBorrowedMoney
            // 
            this.lblBorrowedMoney.AutoSize = true;
            this.lblBorrowedMoney.BackColor = System.Drawing.Color.Transparent;
            this.lblBorrowedMoney.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBorrowedMoney.Location = new System.Drawing.Point(552, 186);
            this.lblBorrowedMoney.Name = "lblBorrowedMoney";
            this.lblBorrowedMoney.Size = new System.Drawing.Size(22, 16);
            this.lblBorrowedMoney.TabIndex = 23;
            this.lblBorrowedMoney.Text = "$0";
            // 
            // lblPriceAtGoods
            // 
            this.lblPriceAtGoods.AutoSize = true;
            this.lblPriceAtGoods.BackColor = System.Drawing.Color.Transparent;
            this.lblPriceAtGoods.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriceAtGoods.Location = new System.Drawing.Point(82, 458);
            this.lblPriceAtGoods.Name = "lblPriceAtGoods";
            this.lblPriceAtGoods.Size = new System.Drawing.Size(22, 16);
            this.lblPriceAtGoods.TabIndex = 28;
            this.lblPriceAtGoods.Text = "$0";
            // 
            // lblPriceAtArms
            // 
            this.lblPriceAtArms.AutoSize = true;
            this.lblPriceAtArms.BackColor = System.Drawing.Color.Transparent;
            this.lblPriceAtArms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriceAtArms.Location = new System.Drawing.Point(82, 439);
            this.lblPriceAtArms.Name = "lblPriceAtArms";
            this.lblPriceAtArms.Size = new System.Drawing.Size(22, 16);
            this.lblPriceAtArms.TabIndex = 27;
            this.lblPriceAtArms.Text = "$0";
            // 
            // lblPriceAtSilk
            // 
            this.lblPriceAtSilk.AutoSize = true;
            this.lblPriceAtSilk.BackColor = System.Drawing.Color.Transparent;
            this.lblPriceAtSilk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriceAtSilk.Location = new System.Drawing.Point(82, 421);
            this.lblPriceAtSilk.Name = "lblPriceAtSilk";
            this.lblPriceAtSilk.Size = new System.Drawing.Size(22, 16);
            this.lblPriceAtSilk.TabIndex = 26;
            this.lblPriceAtSilk.Text = "$0";
            // 
            // lblPriceAtOpium
            // 
            this.lblPriceAtOpium.AutoSize = true;
            this.lblPriceAtOpium.BackColor = System.Drawing.Color.Transparent;
            this.lblPriceAtOpium.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriceAtOpium.Location = new System.Drawing.Point(82, 404);
            this.lblPriceAtOpium.Name = "lblPriceAtOpium";
            this.lblPriceAtOpium.Size = new System.Drawing.Size(22, 16);
            this.lblPriceAtOpium.TabIndex = 25;
            this.lblPriceAtOpium.Text = "$0";
            // 
            // pbShanghaiLight
            // 
            this.pbShanghaiLight.BackColor = System.Drawing.Color.Transparent;
            this.pbShanghaiLight.Image = global::Taipan.Properties.Resources.btnBrite;
            this.pbShanghaiLight.Location = new System.Drawing.Point(145, 44);
            this.pbShanghaiLight.Name = "pbShanghaiLight";
            this.pbShanghaiLight.Size = new System.Drawing.Size(49, 50);
            this.pbShanghaiLight.TabIndex = 29;
            this.pbShanghaiLight.TabStop = false;
            // 
            // pbNagasakiLight
            // 
            this.pbNagasakiLight.BackColor = System.Drawing.Color.Transparent;
            this.pbNagasakiLight.Image = global::Taipan.Properties.Resources.btnBrite;
            this.pbNagasakiLight.Location = new System.Drawing.Point(257, -1);
            this.pbNagasakiLight.Name = "pbNagasakiLight";
            this.pbNagasakiLight.Size = new System.Drawing.Size(49, 47);
            this.pbNagasakiLight.TabIndex = 30;
            this.pbNagasakiLight.TabStop = false;
            // 
            // pbHongKongLight
            // 
            this.pbHongKongLight.BackColor = System.Drawing.Color.Transparent;
            this.pbHongKongLight.Image = global::Taipan.Properties.Resources.btnBrite;
            this.pbHongKongLight.Location = new System.Drawing.Point(97, 110);
            this.pbHongKongLight.Name = "pbHongKongLight";
            this.pbHongKongLight.Size = new System.Drawing.Size(49, 50);
            this.pbHongKongLight.TabIndex = 31;
            this.pbHongKongLight.TabStop = false;
            // 
            // pbManilaLight
            // 
            this.pbManilaLight.BackColor = System.Drawing.Color.Transparent;
            this.pbManilaLight.Image = global::Taipan.Properties.Resources.btnBrite;
            this.pbManilaLight.Location = new System.Drawing.Point(156, 193);
            this.pbManilaLight.Name = "pbManilaLight";
            this.pbManilaLight.Size = new System.Drawing.Size(49, 50);
            this.pbManilaLight.TabIndex = 32;
            this.pbManilaLight.TabStop = false;
            // 
            // pbSaigonLight
            // 
            this.pbSaigonLight.BackColor = System.Drawing.Color.Transparent;
            this.pbSaigonLight.Image = global::Taipan.Properties.Resources.btnBrite;
            this.pbSaigonLight.Location = new System.Drawing.Point(24, 231);
            this.pbSaigonLight.Name = "pbSaigonLight";
            this.pbSaigonLight.Size = new System.Drawing.Size(49, 50);
            this.pbSaigonLight.TabIndex = 33;
            this.pbSaigonLight.TabStop = false;
            // 
            // pbSingaporeLight
            // 
            this.pbSingaporeLight.BackColor = System.Drawing.Color.Transparent;
            this.pbSingaporeLight.Image = global::Taipan.Properties.Resources.btnBrite;
            this.pbSingaporeLight.Location = new System.Drawing.Point(-4, 308);
            this.pbSingaporeLight.Name = "pbSingaporeLight";
            this.pbSingaporeLight.Size = new System.Drawing.Size(46, 50);
            this.pbSingaporeLight.TabIndex = 34;
            this.pbSingaporeLight.TabStop = false;
            // 
            // pbBataviaLight
            // 
            this.pbBataviaLight.BackColor = System.Drawing.Color.Transparent;
            this.pbBataviaLight.Image = global::Taipan.Properties.Resources.btnBrite;
            this.pbBataviaLight.Location = new System.Drawing.Point(249, 450);
            this.pbBataviaLight.Name = "pbBataviaLight";
            this.pbBataviaLight.Size = new System.Drawing.Size(49, 50);
            this.pbBataviaLight.TabIndex = 35;
            this.pbBataviaLight.TabStop = false;
            // 
            // lblCityName
            // 
            this.lblCityName.BackColor = System.Drawing.Color.Transparent;
            this.lblCityName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCityName.Location = new System.Drawing.Point(36, 379);
            this.lblCityName.Name = "lblCityName";
            this.lblCityName.Size = new System.Drawing.Size(91, 16);
            this.lblCityName.TabIndex = 36;
            this.lblCityName.Text = "Hong Kong";
            this.lblCityName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelSeaTravel
            // 
            this.panelSeaTravel.BackColor = System.Drawing.Color.Transparent;
            this.panelSeaTravel.Location = new System.Drawing.Point(0, 493);
            this.panelSeaTravel.Name = "panelSeaTravel";
            this.panelSeaTravel.Size = new System.Drawing.Size(342, 82);
            this.panelSeaTravel.TabIndex = 37;
            // 
            // timerSeaTravel
            // 
            this.timerSeaTravel.Interval = 25;
            this.timerSeaTravel.Tick += new System.EventHandler(this.OnSeaTravelTimerTick);
            // 
            // btnStatus
            // 
            this.btnStatus.AutoSize = true;
            this.btnStatus.BackColor = System.Drawing.Color.Transparent;
            this.btnStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStatus.FlatAppearance.BorderSize = 0;
            this.btnStatus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnStatus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStatus.Image = global::Taipan.Properties.Resources.btnStatus;
            this.btnStatus.Location = new System.Drawing.Point(338, 431);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(141, 52);
            this.btnStatus.TabIndex = 39;
            this.btnStatus.UseVisualStyleBackColor = false;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // lbMessages
            // 
            this.lbMessages.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lbMessages.ForeColor = System.Drawing.Color.Navy;
            this.lbMessages.FormattingEnabled = true;
            this.lbMessages.Location = new System.Drawing.Point(344, 492);
            this.lbMessages.Name = "lbMessages";
            this.lbMessages.ScrollAlwaysVisible = true;
            this.lbMessages.Size = new System.Drawing.Size(341, 82);
            this.lbMessages.TabIndex = 40;
            // 
            // timerStormSound
            // 
            this.timerStormSound.Interval = 2000;
            this.timerStormSound.Tick += new System.EventHandler(this.OnStormTimerTick);
            // 
            // btnExit
            // 
            this.btnExit.AutoSize = true;
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Image = global::Taipan.Properties.Resources.exitbtn;
            this.btnExit.Location = new System.Drawing.Point(651, -1);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(37, 34);
            this.btnExit.TabIndex = 41;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnMinimize
            // 
            this.btnMinimize.AutoSize = true;
            this.btnMinimize.BackColor = System.Drawing.Color.Transparent;
            this.btnMinimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMinimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMinimize.FlatAppearance.BorderSize = 0;
            this.btnMinimize.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMinimize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinimize.Image = global::Taipan.Properties.Resources.minimizebtn;
            this.btnMinimize.Location = new System.Drawing.Point(620, -1);
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Size = new System.Drawing.Size(37, 34);
            this.btnMinimize.TabIndex = 42;
            this.btnMinimize.UseVisualStyleBackColor = false;
            this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::Taipan.Properties.Resources.mainscreenBIG;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(686, 574);
            this.ControlBox = false;
            this.Controls.Add(this.btnMinimize);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lbMessages);
            this.Controls.Add(this.btnStatus);
            this.Controls.Add(this.panelSeaTravel);
            this.Controls.Add(this.lblCityName);
            this.Controls.Add(this.pbBataviaLight);
            this.Controls.Add(this.pbSingaporeLight);
            this.Controls.Add(this.pbSaigonLight);
            this.Controls.Add(this.pbManilaLight);
            this.Controls.Add(this.pbHongKongLight);
            this.Controls.Add(this.pbNagasakiLight);
            this.Controls.Add(this.pbShanghaiLight);
            this.Controls.Add(this.lblPriceAtGoods);
            this.Controls.Add(this.lblPriceAtArms);
            this.Controls.Add(this.lblPriceAtSilk);
            this.Controls.Add(this.lblPriceAtOpium);
            this.Controls.Add(this.lblBorrowedMoney);
            this.Controls.Add(this.lblBankMoney);
            this.Controls.Add(this.lblShipCannons);
            this.Controls.Add(this.lblShipMoney);
            this.Controls.Add(this.lblHouseGoods);
            this.Controls.Add(this.lblHouseArms);
            this.Controls.Add(this.lblHouseSilk);
            this.Controls.Add(this.lblHouseOpium);
            this.Controls.Add(this.lblShipGoods);
            this.Controls.Add(this.lblShipArms);
            this.Controls.Add(this.lblShipSilk);
            this.Controls.Add(this.lblShipOpium);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.btnLender);
            this.Controls.Add(this.btnBank);
            this.Controls.Add(this.btnBuyShip);
            this.Controls.Add(this.btnBuyCannon);
            this.Controls.Add(this.btnRepair);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.btnSail);
            this.Controls.Add(this.btnSell);
            this.Controls.Add(this.btnBuy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Taipan - Trading in the South China Sea";
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pbShanghaiLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNagasakiLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHongKongLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManilaLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSaigonLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSingaporeLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBataviaLight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
#pragma warning restore 1591
