using System;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;

namespace JackTicker
{
	public class LongProcess
	{
		private ManualResetEvent m_EventStop, m_EventStopped;
		private TickerForm m_form;
		public bool pause;
		private int movespeed;
		private int[] movespeedValues = new int[]{2,5,10};
		
		public LongProcess(ManualResetEvent eventStop , ManualResetEvent eventStopped,TickerForm form,int moveSpeed)
		{
			m_EventStop=eventStop;
			m_EventStopped=eventStopped;
			m_form=form;
			pause=false;
			movespeed=moveSpeed;
		}
		public int MoveSpeed
		{
			get
			{
				return movespeed;
			}
			set
			{
				movespeed=value;
			}
		}
		public void Run()
		{
			int i,left,rightPos;
			bool firstTime;

			firstTime=true;

			// Waits, pumping messages, until the form is shown and has its handle before any Invoke is
			// made on it.
			do
            {
                Application.DoEvents();
            }while(!m_form.Visible || !m_form.IsHandleCreated);
			try
			{
				
				while (true)
				{
					for(i=0;i<6;i++)
					{
						left=m_form.stocksArr[i].Left;
						
						m_form.Invoke(m_form.m_DelegateSetLeft,new object[] { i,left+2});
					
					
						// If i'm at the end of the form
						//
						// With no stocks, as after a start with the feed unreachable, no group is
						// refilled; the first pass comes again once a refresh brings stocks.
						
						if(m_form.availableStocks>0 && ((left+2)>m_form.Width || firstTime))
						{
							if(	firstTime==true)
							{
								// On the first pass every panel is placed off the left edge in a
								// staggered row, 256 pixels apart: panel 0 at -256, panel 5 at
								// -1536.
								rightPos=-((i+1)*256);
							}
							else
							{
								int previous;
								// The panel before i in the ring of six, wrapping so that panel 0
								// follows panel 5; the recycled panel is placed just left of it.
								previous=(i+5)%6;
								rightPos=m_form.stocksArr[previous].Left-m_form.stocksArr[i].Width;
							}

							
							// update stock name
							//

							m_form.Invoke(m_form.m_DelegateSetLeft,new object[] {i,rightPos});
							m_form.Invoke(m_form.m_DelegateSetString,new object[] { i,1,m_form.stockDataArr[m_form.nextStockToShow].name});


							// set HIGH/LOW text colors
							//

							double change;

							// The change text is parsed without its percent sign using the
							// invariant culture, so a value like "-5.2%" gives -5.2 whatever the
							// user's locale.
							change=Double.Parse(m_form.stockDataArr[m_form.nextStockToShow].change.Replace("%", ""), CultureInfo.InvariantCulture);
					
							if(change<0)
							{
								m_form.Invoke(m_form.m_DelegateSetForeColor,new object[] { i,2,Color.Red});
								// Moves of 5 percent or more either way get white text on a
								// coloured background instead of coloured text.
								if(change<=-5)
								{
									m_form.Invoke(m_form.m_DelegateSetForeColor,new object[] { i,3,Color.White});
									m_form.Invoke(m_form.m_DelegateSetBackColor,new object[] { i,3,Color.Red});

								}
								else
								{
									m_form.Invoke(m_form.m_DelegateSetForeColor,new object[] { i,3,Color.Red});
									m_form.Invoke(m_form.m_DelegateSetBackColor,new object[] { i,3,m_form.BackColor});
								}
							}
							else
							{
								m_form.Invoke(m_form.m_DelegateSetForeColor,new object[] { i,2,Color.Green});
								if (change>=5)
								{
									m_form.Invoke(m_form.m_DelegateSetForeColor,new object[] { i,3,Color.White});
									m_form.Invoke(m_form.m_DelegateSetBackColor,new object[] { i,3,Color.Green});
								}
								else
								{
									m_form.Invoke(m_form.m_DelegateSetForeColor,new object[] { i,3, Color.Green});
									m_form.Invoke(m_form.m_DelegateSetBackColor,new object[] { i,3, m_form.BackColor});
								}
							}
							m_form.Invoke(m_form.m_DelegateSetString,new object[] {   i,2,m_form.stockDataArr[m_form.nextStockToShow].value});
							m_form.Invoke(m_form.m_DelegateSetString,new object[] {   i,3,m_form.stockDataArr[m_form.nextStockToShow].change});

							m_form.nextStockToShow++;
							

							// Wraps the stock index so the panels cycle through the stocks
							// endlessly.
							if(m_form.nextStockToShow>=m_form.availableStocks)
							{
								m_form.nextStockToShow=0;
							}

						}
						
						// should we stop processing?

						if(m_EventStop.WaitOne(0,true))
						{
							m_EventStopped.Set();
							return;
						}

						// Sleep if needed

						if( (i%3)==0)
						{
							// Sleeping only when i is 0 or 3 pauses twice per sweep of the six
							// panels; movespeed must be 0, 1 or 2 to index the delay table.
							Thread.Sleep(movespeedValues[movespeed]);
						}


						if(pause)
						{
							// A stop asked for while paused ends the wait; the stop check on the next
							// step then ends the thread.
							do
							{
								Thread.Sleep(100);
							} while(pause && !m_EventStop.WaitOne(0,true));
						
						}

					}
					firstTime=m_form.availableStocks==0;
				}
			} 
			catch
			{
				// The thread ends here too, so it reports itself stopped to whoever waits for it.
				m_EventStopped.Set();
			}
		}
	}
}
