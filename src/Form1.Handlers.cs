/*
 * Handles the main form's input. Pointer moves and clicks over seven pixel rectangles on the map
 * pick a destination port. The sail button starts a timed sea animation, and the other buttons
 * open modal dialogs and then refresh the inventory labels. Port indexes 0 to 6 are shared by
 * _SelectedCity, the light picture boxes and TaipanGameboard's _CurrentCity. A voyage begins when
 * btnSail_Click sets _IsSailing and starts timerSeaTravel; OnSeaTravelTimerTick then draws one
 * frame per tick, and its last frame hands control to UpdateTurn. While _IsSailing is set, the map
 * click and shop handlers return at once.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Taipan
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// InitializeComponent must run first, because it creates the light picture boxes and
		/// buttons that the mouse handlers below read and change.
		/// </summary>
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			
			// The mouse events are wired here rather than in the designer code, and both handlers
			// test the same hotspot rectangles.
			this.MouseMove+=new System.Windows.Forms.MouseEventHandler(OnMouseMove);
			
			this.MouseClick+=new System.Windows.Forms.MouseEventHandler(OnMouseClick);
		}
		
		/// True when the point lies strictly inside the given hot spot on the map
		private static bool IsInsideHotspot(int x, int y, int left, int top, int width, int height)
		{
			// Edges are excluded. For the Hong Kong spot at left 97, top 110 and size 50, x must
			// be 98 to 146 and y 111 to 159, so a point exactly on x 97 or x 147 misses.
			return x > left && x < left + width && y > top && y < top + height;
		}
		
		/// <summary>
		/// Each port's hotspot is given in form pixels, in index order: OnMouseClick maps Nagasaki
		/// to 0 through Batavia to 6, as listed here.
		/// </summary>
		private static bool IsNagasakiSpot(int x, int y)  { return IsInsideHotspot(x, y, 257, 3, 50, 50); }
		private static bool IsShanghaiSpot(int x, int y)  { return IsInsideHotspot(x, y, 146, 43, 50, 50); }
		private static bool IsHongKongSpot(int x, int y)  { return IsInsideHotspot(x, y, 97, 110, 50, 50); }
		private static bool IsManilaSpot(int x, int y)    { return IsInsideHotspot(x, y, 156, 193, 50, 50); }
		private static bool IsSaigonSpot(int x, int y)    { return IsInsideHotspot(x, y, 24, 231, 50, 50); }
		/// <summary>
		/// Singapore's spot is 44 wide, so x runs only from 1 to 43.
		/// </summary>
		private static bool IsSingaporeSpot(int x, int y) { return IsInsideHotspot(x, y, 0, 308, 44, 50); }
		private static bool IsBataviaSpot(int x, int y)   { return IsInsideHotspot(x, y, 249, 450, 50, 50); }
		
		private void OnMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			mouseX = e.X;
			mouseY = e.Y;
			
			bool bOverCity = IsNagasakiSpot(e.X, e.Y) || IsShanghaiSpot(e.X, e.Y) ||
				IsHongKongSpot(e.X, e.Y) || IsManilaSpot(e.X, e.Y) ||
				IsSaigonSpot(e.X, e.Y) || IsSingaporeSpot(e.X, e.Y) ||
				IsBataviaSpot(e.X, e.Y);
			
			// _PointerShowing records whether the hand is already set, so Cursor is assigned only
			// when the pointer crosses into or out of a hotspot, not on every move.
			if (bOverCity)
			{
				/// show the hand over a city
				if (!_PointerShowing)
				{
					_PointerShowing = true;
					this.Cursor = Cursors.Hand;
				}
			}
			else if (_PointerShowing)
			{
				_PointerShowing = false;
				this.Cursor = Cursors.Default;
			}
		}
		
		private void OnMouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// abort if sailing
			if (_IsSailing)
			{
				return;
			}
			
			mouseX = e.X;
			mouseY = e.Y;
			
			// A port is taken only when its light is off. TurnOffCityHilites leaves the current
			// port's light on, so clicking the ship's port or the port already picked changes
			// nothing. Otherwise the old pick's light is cleared before the new one is lit.
			if (IsNagasakiSpot(e.X, e.Y) && !pbNagasakiLight.Visible)
			{
				_SelectedCity = 0;
				TurnOffCityHilites();
				pbNagasakiLight.Visible = true;
			}
			if (IsShanghaiSpot(e.X, e.Y) && !pbShanghaiLight.Visible)
			{
				_SelectedCity = 1;
				TurnOffCityHilites();
				pbShanghaiLight.Visible = true;
			}
			if (IsHongKongSpot(e.X, e.Y) && !pbHongKongLight.Visible)
			{
				_SelectedCity = 2;
				TurnOffCityHilites();
				pbHongKongLight.Visible = true;
			}
			if (IsManilaSpot(e.X, e.Y) && !pbManilaLight.Visible)
			{
				_SelectedCity = 3;
				TurnOffCityHilites();
				pbManilaLight.Visible = true;
			}
			if (IsSaigonSpot(e.X, e.Y) && !pbSaigonLight.Visible)
			{
				_SelectedCity = 4;
				TurnOffCityHilites();
				pbSaigonLight.Visible = true;
			}
			if (IsSingaporeSpot(e.X, e.Y) && !pbSingaporeLight.Visible)
			{
				_SelectedCity = 5;
				TurnOffCityHilites();
				pbSingaporeLight.Visible = true;
			}
			if (IsBataviaSpot(e.X, e.Y) && !pbBataviaLight.Visible)
			{
				_SelectedCity = 6;
				TurnOffCityHilites();
				pbBataviaLight.Visible = true;
			}
			
			// _SelectedCity is -1 after each arrival until a port is picked here, so only a valid
			// pick enables the sail button.
			if (_SelectedCity >= 0)
			{
				btnSail.Enabled = true;
			}
		}

		/// <summary>
		/// Hides every light except the one for TaipanGameboard's _CurrentCity. When _CurrentCity
		/// is -1, as during a voyage, no index matches and all seven lights go dark.
		/// </summary>
		public void TurnOffCityHilites()
		{
			if (TaipanGameboard.Instance()._CurrentCity != 6)
			{
				pbBataviaLight.Visible = false;
			}
			if (TaipanGameboard.Instance()._CurrentCity != 2)
			{
				pbHongKongLight.Visible = false;
			}
			if (TaipanGameboard.Instance()._CurrentCity != 3)
			{
				pbManilaLight.Visible = false;
			}
			if (TaipanGameboard.Instance()._CurrentCity != 0)
			{
				pbNagasakiLight.Visible = false;
			}
			if (TaipanGameboard.Instance()._CurrentCity != 4)
			{
				pbSaigonLight.Visible = false;
			}
			if (TaipanGameboard.Instance()._CurrentCity != 1)
			{
				pbShanghaiLight.Visible = false;
			}
			if (TaipanGameboard.Instance()._CurrentCity != 5)
			{
				pbSingaporeLight.Visible = false;
			}
		}
		
		/// <summary>
		/// Puts the selection bitmap back into all seven lights. UpdateTurn gives the arrival
		/// port's light _CurrentCityBitmap, so without this step a later pick of that port would
		/// show the current-port image.
		/// </summary>
		private void ResetSelectionGraphics()
		{
			pbBataviaLight.Image = _SelectedCityBitmap;
			pbManilaLight.Image = _SelectedCityBitmap;
			pbHongKongLight.Image = _SelectedCityBitmap;
			pbNagasakiLight.Image = _SelectedCityBitmap;
			pbSaigonLight.Image = _SelectedCityBitmap;
			pbSingaporeLight.Image = _SelectedCityBitmap;
			pbShanghaiLight.Image = _SelectedCityBitmap;
		}
		
		
		private void btnSail_Click(object sender, System.EventArgs e)
		{
			if (_SelectedCity >= 0)
			{
				_TravelEvents = 0;
				// iTravelRoll is 0 to 29. Values 0 to 9 bring a storm (1 in 3), 10 to 15 bring
				// pirates (1 in 5), and the rest give a calm passage.
				int iTravelRoll = this._RandomNumberGenerator.Next(30);
				if (iTravelRoll < 10)
				{
					_TravelEvents = 1; // storm
				}
				else if (iTravelRoll < 16)
				{
					_TravelEvents = 2; // pirates
				}
				_IsSailing = true;
				btnSail.Enabled = false;
				// _CurrentCity is set to -1 before TurnOffCityHilites so that the departure port's
				// light goes out too. The tick handler sets the arrival port when the voyage ends.
				TaipanGameboard.Instance()._CurrentCity = -1;
				TurnOffCityHilites();
				ResetSelectionGraphics();
			}
			// The start frame sets the direction: shoreline 0 starts at frame 0 and counts up, and
			// shoreline 1 starts at frame 179 and counts down. Each frame moves the 342-pixel
			// window by 3 pixels, so frame 179 starts at x 537.
			if (_WhichShoreline == 0)
			{
				this.iSeaTravelFrame = 0;
			}
			else
			{
				this.iSeaTravelFrame = 179;
			}
			// The storm-sound timer fires once after 2000 ms and its handler stops it. The sea
			// timer ticks every 25 ms, so 180 frames take about 4.5 seconds at the nominal rate.
			timerStormSound.Start();
			timerSeaTravel.Start();
			TaipanGameboard.Instance().PlaySoundEffect(SND_TRAVEL);
			this.Cursor = Cursors.WaitCursor;
		}
		
		/// <summary>
		/// Each tick cuts the 342 by 82 window for iSeaTravelFrame from the calm, storm or pirate
		/// strip, paints the ship onto it, copies it to panelSeaTravel and moves the frame one
		/// step. Pirates strike at frame 83, and leaving the range 0 to 179 ends the voyage.
		/// </summary>
		private void OnSeaTravelTimerTick(object sender, EventArgs e)
		{
			// Top offset of the ship. The value 5 matches the resting position used by GameStart
			// and btnBuyShip_Click.
			int uShipTopHeight = 5;
			
			try
			{
				
				System.Drawing.Bitmap finalbmp;
				
				if (_TravelEvents == 1)
				{
					finalbmp = this._SeaTravelStormBitmap.Clone(
						new System.Drawing.Rectangle(this.iSeaTravelFrame*3, 0, 342, 82), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				}
				else if (_TravelEvents == 2)
				{
					finalbmp = this._SeaTravelPiratesBitmap.Clone(
						new System.Drawing.Rectangle(this.iSeaTravelFrame*3, 0, 342, 82), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				}
				else
				{
					finalbmp = this._SeaTravelBitmap.Clone(
						new System.Drawing.Rectangle(this.iSeaTravelFrame*3, 0, 342, 82), System.Drawing.Imaging.PixelFormat.Format32bppArgb);

				}
				System.Drawing.Graphics gf = System.Drawing.Graphics.FromImage(finalbmp);
				
				System.Drawing.Graphics g = panelSeaTravel.CreateGraphics();
				
	            // During a storm, from frame 71 to 109, the top is drawn at a random 3 to 9 on
	            // each tick, which makes the ship bob.
	            if (_TravelEvents == 1 && iSeaTravelFrame > 70 && iSeaTravelFrame < 110)
	            {
	            	uShipTopHeight = 3 + this._RandomNumberGenerator.Next(7);
	            }
				
				/// Next frame of travel image
				if (_WhichShoreline == 0)
				{
					// The ship stays at x 136 while the background scrolls beneath it. The counter
					// moves only after drawing, so the frame just shown is the old value.
					gf.DrawImageUnscaledAndClipped(this._ShipRightBitmap,
		                                           new System.Drawing.Rectangle(136, uShipTopHeight, 71, 66));
		            iSeaTravelFrame++;
				}
				else
				{
					gf.DrawImageUnscaledAndClipped(this._ShipLeftBitmap,
		                                           new System.Drawing.Rectangle(136, uShipTopHeight, 71, 66));
		            iSeaTravelFrame--;
				}
	            
	            
	            gf.Dispose();
	            
	            // Drawing through CreateGraphics paints straight onto the panel and leaves its
	            // BackgroundImage as it was.
	            g.DrawImageUnscaledAndClipped(finalbmp, new System.Drawing.Rectangle(0, 0, 342, 82));
				g.Dispose();
				// The frame is on the panel now and is not kept.
				finalbmp.Dispose();
				
				
				// Frame 83 is reached in either direction, so every pirate voyage meets them
				// partway. The timer is stopped while the modal Fight dialog runs, so no ticks
				// arrive during the fight.
				if (_TravelEvents == 2 && iSeaTravelFrame == 83 )
			    {
			    	/// Lost to Pirates
			    	TaipanGameboard.Instance().PlaySoundEffect(SND_DANGER);
                    timerSeaTravel.Stop();

			    	Fight pirateForm = new Fight();
                    // Cancel from Fight counts as a loss, and any other result lets the voyage go
                    // on.
                    if (pirateForm.ShowDialog() == DialogResult.Cancel)
                    {                        
                        /// Established game over routine
						YouWon lost = new YouWon();
						lost.SetMessage("Sorry, Taipan. We fought hard, but we have failed. Perhaps you will do better next time.");
						lost.Text = "You've doomed us all!";

						// OK from the loss dialog starts over through NewGame, and any other
						// result closes the form. Either way this tick returns before the
						// end-of-voyage check.
						if (lost.ShowDialog() == DialogResult.OK)
						{
							NewGame();
							return;
						}
						else
						{
							Close();
							return;
						}
			            
			        }
			        UpdateShipInventoryScreen();
			        // Clearing _TravelEvents makes later frames use the calm strip and keeps the
			        // encounter from repeating. The timer then resumes.
			        _TravelEvents = 0;
			        timerSeaTravel.Start();
			    }
				
				/// Stop the timer
				if (iSeaTravelFrame > 179 || iSeaTravelFrame < 0)
				{
					timerSeaTravel.Stop();
					this.Cursor = Cursors.Default;

					if (iSeaTravelFrame < 1)
					{
						_WhichShoreline = 0;
					}
					else
					{
						_WhichShoreline = 1;
					}
	            								
					// On a storm, the landing port is drawn from 0 to 5 until it differs from the
					// picked port. _SelectedCity is then overwritten so that UpdateTurn lights the
					// landing port.
					int iStormCity = _SelectedCity;
					if (_TravelEvents == 1)
					{
						while (_SelectedCity == iStormCity)
						{
							iStormCity = _RandomNumberGenerator.Next(0, 6);
						}
                        
						WriteToScreen("A storm has altered our course!");
						TaipanGameboard.Instance()._CurrentCity = iStormCity;
						MessageWindow storm = new MessageWindow("Taipan, the storm has thrown us off course. We have landed in " + TaipanGameboard.Instance().GetCityName(iStormCity));
						storm.ShowDialog();
						_SelectedCity = iStormCity;
					}
				else
				{
                    
					TaipanGameboard.Instance()._CurrentCity = _SelectedCity;
				}
	            // UpdateTurn(false) moves the month on and runs the arrival events for the port in
	            // _CurrentCity.
	            UpdateTurn(false);
	            _IsSailing = false;
	            this.Enabled = true;
				}
			}
			catch (Exception)
			{
                // An exception in any tick stops the timer and finishes the turn, with the
                // shoreline taken from the current frame. _IsSailing is then cleared so the input
                // handlers work again.
                timerSeaTravel.Stop();
                this.Cursor = Cursors.Default;
               
                if (iSeaTravelFrame < 1)
                {
                	_WhichShoreline = 0;
                }
                else
				{
					_WhichShoreline = 1;
				}
                UpdateTurn(false);
	            _IsSailing = false;
			}
		}
		
		void btnBuy_Click(object sender, System.EventArgs e)
		{
			// abort if sailing
			if (_IsSailing)
			{
				return;
			}
			
			// The bool sets the dialog mode: true here and false in btnSell_Click. The labels
			// refresh only on OK.
			BuyGoods buy = new BuyGoods(true);
			if (buy.ShowDialog() == DialogResult.OK)
			{
				UpdateShipInventoryScreen();
			}
		}
		
		void btnSell_Click(object sender, System.EventArgs e)
		{
			// abort if sailing
			if (_IsSailing)
			{
				return;
			}
			
			BuyGoods sell = new BuyGoods(false);
			if (sell.ShowDialog() == DialogResult.OK)
			{
				UpdateShipInventoryScreen();
			}
		}
		
		void btnTransfer_Click(object sender, System.EventArgs e)
		{
			// abort if sailing
			if (_IsSailing)
			{
				return;
			}

			// Warehouse, Bank, Lender and Repair refresh the labels whatever their dialog returns.
			Warehouse warehouse = new Warehouse();
			warehouse.ShowDialog();
			UpdateShipInventoryScreen();
		}
		
		void btnBank_Click(object sender, System.EventArgs e)
		{
			// abort if sailing
			if (_IsSailing)
			{
				return;
			}

			Bank b = new Bank();
			b.ShowDialog();
			UpdateShipInventoryScreen();
			
		}
		
		
		void btnStatus_Click(object sender, System.EventArgs e)
		{
			// abort if sailing
			if (_IsSailing)
			{
				return;
			}

			Status s = new Status();
			
			// On Cancel from Status, the message list is rebuilt and UpdateTurn(true) redraws the
			// port without moving _Turn or prices on. The labels refresh in every case.
			if (s.ShowDialog() == DialogResult.Cancel)
			{
				lbMessages.Items.Clear();
				if (TaipanGameboard.Instance()._QuestPosted)
                {
                    WriteToScreen(TaipanGameboard.Instance().GetQuestProduct() + 
                        " is fetching $" + TaipanGameboard.Instance().GetQuestPayAmount().ToString() + 
                        " per unit in " + TaipanGameboard.Instance().GetQuestDestCity() );
                }
				UpdateTurn(true);
			}
			UpdateShipInventoryScreen();
		}
		
		private void WriteToScreen(string sMessage)
		{
			// Once the list has more than 100 items, the oldest is dropped before the new line is
			// added, so it holds at most 101 entries.
			if (lbMessages.Items.Count > 100)
			{
				lbMessages.Items.RemoveAt(0);
			}
			lbMessages.Items.Add( TaipanGameboard.Instance().GetCurrentDate() + ": " + sMessage);
			// Selecting the last item and then clearing that selection scrolls the new line into
			// view without leaving it highlighted.
			lbMessages.SelectedIndex = lbMessages.Items.Count-1;
			lbMessages.SetSelected(lbMessages.Items.Count-1, false);
		}
		
		
		void btnLender_Click(object sender, System.EventArgs e)
		{
			// abort if sailing
			if (_IsSailing)
			{
				return;
			}


			Lender l = new Lender();
			l.ShowDialog();
			UpdateShipInventoryScreen();
		}
		
		void btnBuyCannon_Click(object sender, System.EventArgs e)
		{
			// abort if sailing
			if (_IsSailing)
			{
				return;
			}
			
			// Three checks run in order, and each shows a message and returns on failure: _CA
			// below the price, no free cargo space, and _GN already at the ship's maximum.
			if (TaipanGameboard.Instance()._CA < TaipanGameboard.Instance().GetCannonPrice())
			{
				MessageWindow mw = new MessageWindow("You do not have enough cash to purchase the cannon, Taipan");
				mw.ShowDialog();
				
				return;
			}
			
			if (TaipanGameboard.Instance().GetAvailableCargoSpace() < 1)
			{
				MessageWindow mw = new MessageWindow("You must give up 1 cargo space to purchase the cannon, Taipan");
				mw.ShowDialog();
				
				return;
			}
			
			if (TaipanGameboard.Instance()._GN >= TaipanGameboard.Instance().GetShipMaxCannons())
			{
				string s = "Sorry, Taipan, a " + TaipanGameboard.Instance().GetShipType();
				s += " can only hold a maximum of ";
				s += TaipanGameboard.Instance().GetShipMaxCannons().ToString() + " cannons";
				MessageWindow mw = new MessageWindow(s);
				mw.ShowDialog();

				return;
			}

			TaipanGameboard.Instance()._CA -= TaipanGameboard.Instance().GetCannonPrice();
			TaipanGameboard.Instance()._GN += 1;
			MessageWindow mw1 = new MessageWindow("You have purchased a finely crafted cannon for $" + string.Format("{0:N0}", TaipanGameboard.Instance().GetCannonPrice()) + ", Taipan");
			mw1.ShowDialog();
			// Only one cannon can be bought per arrival; the button stays off until a later roll
			// in UpdateTurn enables it.
			btnBuyCannon.Enabled = false;
			UpdateShipInventoryScreen();
		}
		
		void btnRepair_Click(object sender, System.EventArgs e)
		{
			// abort if sailing
			if (_IsSailing)
			{
				return;
			}

			Repair r = new Repair();
			r.ShowDialog();
			UpdateShipInventoryScreen();
		}
		
		void btnBuyShip_Click(object sender, System.EventArgs e)
		{
			// abort if sailing
			if (_IsSailing)
			{
				return;
			}

			BuyShip bs = new BuyShip();
			if (bs.ShowDialog() == DialogResult.OK)
			{
				// The new sprite sheet comes from the ship type that BuyShip set. The old ship's
				// sprites are released.
				this._ShipLeftBitmap.Dispose();
				this._ShipRightBitmap.Dispose();
				// Each ship sheet holds the left-facing sprite at x 0 and the right-facing one at
				// x 71, both 71 by 66.
				this._ShipLeftBitmap = this._ShipsBitmap[TaipanGameboard.Instance()._CurrentShipType].Clone(
					new System.Drawing.Rectangle(0, 0, 71, 66), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				this._ShipRightBitmap = this._ShipsBitmap[TaipanGameboard.Instance()._CurrentShipType].Clone(
					new System.Drawing.Rectangle(71, 0, 71, 66), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				
				System.Drawing.Bitmap finalbmp;
				
				/// Save the original background for use later on
				if (_WhichShoreline == 0)
				{
					finalbmp = this._SeaTravelBitmap.Clone(
						new System.Drawing.Rectangle(0, 0, 342, 82), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				}
				else
				{
					finalbmp = this._SeaTravelBitmap.Clone(
						new System.Drawing.Rectangle(537, 0, 342, 82), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				}

				System.Drawing.Graphics gf = System.Drawing.Graphics.FromImage(finalbmp);
				System.Drawing.Graphics g = panelSeaTravel.CreateGraphics();
				
				// The ship faces right on shoreline 0 and left on shoreline 1, the direction its
				// next voyage runs.
				if (_WhichShoreline == 0)
				{
					/// draw the new ship on the sea travel bitmap
					gf.DrawImageUnscaledAndClipped(this._ShipRightBitmap,
		                                           new System.Drawing.Rectangle(136, 5, 71, 66));
				}
				else
				{
					/// draw the new ship on the sea travel bitmap
					gf.DrawImageUnscaledAndClipped(this._ShipLeftBitmap,
		                                           new System.Drawing.Rectangle(136, 5, 71, 66));
				}
	            
	            gf.Dispose();
	            g.DrawImageUnscaledAndClipped(finalbmp, new System.Drawing.Rectangle(0, 0, 342, 82));
				g.Dispose();
				
				// The strip it replaces is released.
				panelSeaTravel.BackgroundImage.Dispose();
				// The composed frame becomes the panel background, so the new ship is shown
				// whenever the panel repaints.
				panelSeaTravel.BackgroundImage = finalbmp;
				
				btnBuyShip.Enabled = false;
				UpdateShipInventoryScreen();
				TaipanGameboard.Instance()._ShipsHealth = 100;
			}
		}
		
		/// <summary>
		/// Runs once, 2000 ms after btnSail_Click starts its timer, and plays the storm sound only
		/// when that voyage rolled a storm.
		/// </summary>
		void OnStormTimerTick(object sender, EventArgs e)
		{
			if (_TravelEvents == 1)
			{
				TaipanGameboard.Instance().PlaySoundEffect(SND_STORM);
			}
			timerStormSound.Stop();
		}
		
		void btnExit_Click(object sender, EventArgs e)
		{
			// Unregistered copies close without offering to save.
			if(!LocalEnvironment.Instance().IsRegistered)
			{
				Close();
				return;
			}
			
			YesNoBox ynb = new YesNoBox("Do you want to save your game before exiting?");
			if (ynb.ShowDialog() == DialogResult.OK)
			{
				// The save runs through a new Status form's btnSave_Click, called directly with
				// null event args and without showing the form.
				Status stat = new Status();
				stat.btnSave_Click(this, null);
			}
			Close();
		}
		
		void btnMinimize_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}
	}
}
