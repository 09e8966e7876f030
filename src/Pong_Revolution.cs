using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pong_Revolution
{
	public partial class Pong_Revolution : System.Windows.Forms.Form
	{
		//@skipline dichiarazioni di tutte le variabili;
		public int Flag_Grafica=0,Flag2=1,C=0,Cheats=0,ysx=-30,ydx=-30,yPallina = -40,Flag_Avvio=0,DiscesaOK=0,x=352,y=280,Flag=0,ymov=216,ycom=216,Contatore=0,p_cpu=0,p_play=0,Flag_Giocatori2=0,xsx=-45,xdx=710;
		public string name1,name2;
		private System.Windows.Forms.Label Barra_Player;
		private System.Windows.Forms.Label Titolo;
		protected System.Windows.Forms.Label Pallina_Futuristica;
		private System.Windows.Forms.Label La_Barra1;
		private System.Windows.Forms.Timer Timer_Pallina;
		private System.Windows.Forms.TextBox txtval;
		private System.Windows.Forms.Timer Timer_Barra_Player;
		private System.Windows.Forms.Label Punteggio_Utente;
		private System.Windows.Forms.Label Punteggio_CPU;
		private System.Windows.Forms.Label Go_Giallo;
		private System.Windows.Forms.Label Tre;
		private System.Windows.Forms.Label Due;
		private System.Windows.Forms.Label Uno;
		private System.Windows.Forms.Label Go_Bianco;
		private System.Windows.Forms.Timer Start;
		private System.Windows.Forms.GroupBox Seleziona_Numero_Giocatori;
		private System.Windows.Forms.Button CPU_vs_Player;
		private System.Windows.Forms.Button Player1_vs_Player2;
		private System.Windows.Forms.Timer Effetto_Grafico;
		private System.Windows.Forms.Timer Effetto_Grafico_2;
		private System.Windows.Forms.Timer Discesa_Pallina;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox Nomi_Giocatori;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label Etichetta_Nome2;
		private System.Windows.Forms.Label Etichetta_Nome1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox Singolo;
		private System.Windows.Forms.GroupBox Nome_Giocatore;
		private System.Windows.Forms.Button btnOKSingolo;
		private System.Windows.Forms.TextBox Nome_1;
		private System.Windows.Forms.TextBox Nome_2;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Timer timerbarracom;
		//@endref fine dichiarazione di tutte le variabili;
		private System.ComponentModel.IContainer components;	//@ref variabile per disporre i componenti del programma;

		public Pong_Revolution()
		{	//@skipline avvio dell'applicazione Pong Revolution  ->  Public Function;
			InitializeComponent();
		}
		//@skipline funzione che effettua il Dispose di tutti i Componenti del Programma;
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			if (components != null) 
			{
				components.Dispose();
			}		//@ref effettua il Dispose di tutti i Componenti del Programma;
			base.Dispose( disposing );
		}
		//@skipline Main del programma Pong_Revolution;
		[STAThread]
		static void Main() 
		{	//@skipline Funzione che carica tutti i Componenti del Programma all'avvio dell'Applicazione;
			Application.Run(new Pong_Revolution());
		}
		//@skipline Timer del programma Pong_Revolution che controlla i Movimenti della sfera;	//@desc Funzione che effettua i Controlli di Collisione(sia sull'asse delle X sia su quello delle Y) con tutti i bordi dello schermo inclusi i Player;
		//@skipline in caso la sfera tocchi uno di questi oggetti cambia la sua direzione.Nel caso in cui il Player abbia sbagliato a colpire la Pallina va in punto all'Avversario;	//@desc e ricomincia la partita.In caso sia Player1 vs Player2,Player 2 ottiene il punto;
		private void Timer_Pallina_Tick(object sender, System.EventArgs e)
		{	//@ddesc testo dichiarativo della funzione: Questa funzione effettua controlli per determinare se la Palla devia il suo corso o viene colpita da un Giocatore;
			// The ball moves 2 pixels per tick from an even start x (352, 30 or 670), so x only
			// ever lands on even values and the exact checks x==664 and x==24 can match. An odd
			// step or an odd start x would make the ball pass through both paddles.
			if (x==664 && ymov+40<=y && y<=ymov+80)
				Flag=1;				//@ref il Player colpisce la Pallina nella zona centrale della sua barra per mandarla in linea retta;
			if (x==664 && ymov-16<y && y<ymov+40)
				Flag=2;				//@ref il Player colpisce la Pallina nella zona alta della sua barra per mandare la Palla con angolazione ascendente;
			if (x==664 && ymov+80<y && y<ymov+120)
				Flag=3;				//@ref il Player colpisce la Pallina nella zona bassa della sua barra per mandare la Palla con angolazione discendente;

			// Flag steers the ball leftward after the right paddle hits it, and Flag2 steers it
			// rightward. Every case clears the other flag, so only one switch moves the ball on a
			// given tick. If neither band matched, Flag stays 0 and the ball keeps its old course.
			switch (Flag)	//@skipline controllo della Variabile Flag che determina il corso della palla;
			{
				case 1:
				{	//@skipline Case 1: Palla con direzione orizzontale;
					x-= 2;
					Pallina_Futuristica.Location = new Point(x,y);
					Flag2 = 0;
					break;
				}
				case 2:
				{	//@skipline Case 2: Palla con direzione obliqua rivolta verso l'alto;
					// The bounce only swaps the flag. The ball still moves upward on this tick and
					// starts moving down on the next one.
					if (y <= 0)
						Flag = 3;		//@ref rimbalza verso il basso se la pallina ha colpito la parte alta dello schermo;
					x-= 2;
					y-= 2;
					Pallina_Futuristica.Location = new Point(x,y);
					Flag2 = 0;
					break;
				}
				case 3:
				{	//@skipline Case 3: Palla con direzione obliqua rivolta verso il basso;
					// The 560 limit is the lower edge the ball may reach before it reverses.
					if (y >= 560)
						Flag = 2;		//@ref rimbalza verso l'alto se la pallina ha colpito la parte bassa dello schermo;
					x -= 2;
					y += 2;
					Pallina_Futuristica.Location = new Point(x,y);
					Flag2 = 0;
					break;
				}
			}
			// The left paddle uses the same three bands as the right paddle, measured from ycom.
			if (x==24 && ycom-16<y && y<ycom+40)
				Flag2=2;			//@ref il Player colpisce la Pallina nella zona alta della sua barra per mandare la Palla con angolazione ascendente;
			if (x==24 && ycom+40<=y && y<=ycom+80)
				Flag2=1;			//@ref il Player colpisce la Pallina nella zona centrale della sua barra per mandarla in linea retta;
			if (x==24 && ycom+80<y && y<ycom+120)
				Flag2=3;			//@ref il Player colpisce la Pallina nella zona bassa della sua barra per mandare la Palla con angolazione discendente;

			switch (Flag2)	//@skipline controllo della Variabile Flag2 che determina il corso della palla;
			{
				case 1:
				{	//@skipline Case 1: Palla con direzione orizzontale;
					x+= 2;
					Pallina_Futuristica.Location = new Point(x,y);
					Flag = 0;
					// The computer paddle is stopped whenever the ball travels rightward, so it
					// only tracks the ball on its way back.
					timerbarracom.Enabled = false;
					break;
				}
				case 2:
				{	//@skipline Case 2: Palla con direzione obliqua rivolta verso l'alto;
					if (y <= 0)
						Flag2 = 3;		//@ref rimbalza verso il basso se la pallina ha colpito la parte alta dello schermo;
					x+= 2;
					y-= 2;
					Pallina_Futuristica.Location = new Point(x,y);
					Flag = 0;
					timerbarracom.Enabled = false;
					break;
				}
				case 3:
				{	//@skipline Case 3: Palla con direzione obliqua rivolta verso il basso;
					if (y>=560)
						Flag2=2;		//@ref rimbalza verso l'alto se la pallina ha colpito la parte bassa dello schermo;
					x+=2;
					y+=2;
					Pallina_Futuristica.Location=new Point(x,y);
					Flag=0;
					timerbarracom.Enabled = false;
					break;
				}
			}
			// The computer paddle starts following the ball only once the ball is moving left
			// (Flag2==0) and has reached the left half, x<=360.
			if (x<=360 && Flag2==0)
				timerbarracom.Enabled=true;

			// A ball leaving on the left scores for the right-hand side, p_play. Play restarts at
			// x=30 with Flag2=1, so the ball is served back toward the right.
			if (x<=-30)
			{	//@skipline controllo della fuoriuscita del pallone dalla parte sinistra della superficie dell'Applicazione;
				p_play++;
				Punteggio_Utente.Text = Convert.ToString (p_play);
				ymov=216;
				ycom=216;
				x=30;
				y=280;
				Flag2=1;
				Flag=0;

				Barra_Player.Location = new Point(680,ymov);
				Pallina_Futuristica.Location = new Point(x,y);
				La_Barra1.Location = new Point(16,ycom);
			}
			// A ball leaving on the right scores for the left-hand side, p_cpu. Play restarts at
			// x=670 with Flag=1, so the ball is served straight toward the left.
			if (x>=750)
			{	//@skipline controllo della fuoriuscita del pallone dalla parte destra della superficie dell'Applicazione;
				p_cpu++;
				Punteggio_CPU.Text = Convert.ToString (p_cpu);
				timerbarracom.Enabled=false;
				ymov=216;
				x=670;
				y=280;
				Flag2=0;
				Flag=1;
				ycom=216;

				Pallina_Futuristica.Location = new Point(x,y);
				Barra_Player.Location = new Point(680,ymov);
				La_Barra1.Location = new Point(16,ycom);
			}
			//@desc seconda parte della funzione in cui si verifica chi è il vincitore del Match tra Player e Computer,o Player 1 e Player2 i quali vincono 10 Punti;
			if (Flag_Giocatori2 == 0)
			{	//@skipline controllo se la partita è tra Player e Computer;
				// The winner is decided by the label text and not by the counter. The text must be
				// refreshed from p_cpu before this check, which the exit branches above do.
				if (Punteggio_CPU.Text == "10")
				{	//@skipline controllo se la Partita è finita e il vincitore è il Computer;
					p_play = 0;
					p_cpu = 0;
					timerbarracom.Enabled = false;
					Timer_Barra_Player.Enabled = false;
					Pallina_Futuristica.Visible = false;
					Pallina_Futuristica.Location = new Point(352,272);
					Timer_Pallina.Enabled=false;
					DialogResult Continue;
					// MessageBox.Show blocks this tick until it is closed. The timers are disabled
					// first so no further ticks move the ball meanwhile.
					Continue = MessageBox.Show("Spiacente " + name1 + ",ha vinto il computer.","Pong Revolution",
					MessageBoxButtons.OK,MessageBoxIcon.Information);
					if(Continue == DialogResult.OK)
					{	//@skipline animazione che chiude le componenti a schermo e che le porta alla loro posizione iniziale;
						DiscesaOK = 0;
						// xsx and xdx are placed at their on-screen values so that
						// Effetto_Grafico_2 can slide the panels back out from there.
						xsx = 40;
						xdx = 624;
						Punteggio_CPU.Location = new Point(xsx,0);
						Punteggio_Utente.Location = new Point(xdx,0);
						Timer_Barra_Player.Enabled = false;
						Timer_Pallina.Enabled = false;
						Effetto_Grafico_2.Enabled = true;
					}
				}

				if (Punteggio_Utente.Text == "10")
				{	//@skipline controllo se la Partita è finita e il vincitore è il Player;
					p_play = 0;
					p_cpu = 0;
					timerbarracom.Enabled = false;
					Timer_Barra_Player.Enabled = false;
					Timer_Pallina.Enabled = false;
					Pallina_Futuristica.Visible = false;
					Pallina_Futuristica.Location = new Point(352,272);
					Timer_Pallina.Enabled=false;
					DialogResult Continue;
					Continue = MessageBox.Show("Complimenti " + name1 +" ,hai vinto la Partita!","Pong Revolution",
					MessageBoxButtons.OK,MessageBoxIcon.Information);
					if(Continue == DialogResult.OK)
					{	//@skipline animazione che chiude le componenti schermo e che le porta alla loro posizione iniziale;
						DiscesaOK = 0;
						xsx = 40;
						xdx = 624;
						Punteggio_CPU.Location = new Point(xsx,0);
						Punteggio_Utente.Location = new Point(xdx,0);
						Timer_Barra_Player.Enabled = false;
						Timer_Pallina.Enabled = false;
						Effetto_Grafico_2.Enabled = true;
					}
				}
			}
			if (Flag_Giocatori2 == 1)
			{	//@skipline controllo se la partita è tra Player 1 e Player 2;
				if (Punteggio_CPU.Text == "10")
				{	//@skipline controllo se la Partita è finita e il vincitore è Player 2;
					// Resetting to 0 puts the form back in one-player mode for the next game,
					// unless Player1_vs_Player2 is chosen again.
					Flag_Giocatori2 = 0;
					p_play = 0;
					p_cpu = 0;
					timerbarracom.Enabled = false;
					Timer_Barra_Player.Enabled = false;
					Timer_Pallina.Enabled = false;
					Pallina_Futuristica.Visible = false;
					Pallina_Futuristica.Location = new Point(352,272);
					Timer_Pallina.Enabled=false;
					DialogResult Continue;
					Continue = MessageBox.Show("Ha vinto "+ name2 +"!","Pong Revolution",
					MessageBoxButtons.OK,MessageBoxIcon.Information);
					if(Continue == DialogResult.OK)
					{	//@skipline animazione che chiude le componenti a schermo e che le porta alla loro posizione iniziale;
						DiscesaOK = 0;
						xsx = 40;
						xdx = 624;
						Punteggio_CPU.Location = new Point(xsx,0);
						Punteggio_Utente.Location = new Point(xdx,0);
						Timer_Barra_Player.Enabled = false;
						Timer_Pallina.Enabled = false;
						Effetto_Grafico_2.Enabled = true;
					}
				}
				if(Punteggio_Utente.Text == "10")
				{	//@skipline controllo se la Partita è finita e il vincitore è Player 1;
					Flag_Giocatori2 = 0;
					p_play = 0;
					p_cpu = 0;
					timerbarracom.Enabled = false;
					Timer_Barra_Player.Enabled = false;
					Timer_Pallina.Enabled = false;
					Pallina_Futuristica.Visible = false;
					Pallina_Futuristica.Location = new Point(352,272);
					Timer_Pallina.Enabled=false;
					DialogResult Continue;
					Continue = MessageBox.Show("Ha vinto "+ name1 +"!","Pong Revolution",
					MessageBoxButtons.OK,MessageBoxIcon.Information);
					if(Continue == DialogResult.OK)
					{	//@skipline animazione che chiude le componenti a schermo e che le porta alla loro posizione iniziale;
						DiscesaOK = 0;
						xsx = 40;
						xdx = 624;
						Punteggio_CPU.Location = new Point(xsx,0);
						Punteggio_Utente.Location = new Point(xdx,0);
						Timer_Barra_Player.Enabled = false;
						Timer_Pallina.Enabled = false;
						Effetto_Grafico_2.Enabled = true;
					}
				}
			}
		}
		//@skipline Funzione che controlla l'immissione di caratteri sulla TextBox del programma;
		private void txtval_TextChanged(object sender, System.EventArgs e)
		{	//@desc questa textbox è invisibile all'utente poiche essa ha la funzione di gestire i controlli da tastiera N° di Giocatori2==0 (Player vs CPU);
			// The hidden text box receives the typed keys. DiscesaOK is 1 only between the end of
			// the countdown and the game-over animation, so keys are ignored at all other times.
			if (DiscesaOK == 1)
			{  	//@skipline controlla se l'animazione di chiusura e di riposiziomento delle componenti del programma nella posizione iniziale è terminata e se il Player può iniziare a giocare;
				if(Flag_Giocatori2 == 0)
				{	//@skipline gioca la CPU;
					// Each key press replaces the whole text, so comparing the text with one
					// character identifies the key.
					if (txtval.Text == "w" | txtval.Text == "s" | txtval.Text == "?" | txtval.Text == "$" )
						if(ymov>=0 && ymov<=457)
						{	//@skipline controllo da tastiera dei tasti immessi: w,s,?,$;
							if (txtval.Text == "w")
							{	//@ref movimento verso l'alto della barra del Player con il tasto "w";
								// ymov changes here, but the paddle is drawn later by
								// Timer_Barra_Player_Tick, which also clears the text.
								ymov-=5;
								Timer_Barra_Player.Enabled=true;
							}
							if (txtval.Text == "s")
							{	//@ref movimento verso il basso della barra del Player con il tasto "s";
								ymov+=5;
								Timer_Barra_Player.Enabled=true;
							}
							if (txtval.Text == "?")
							{	//@ref richiamo del codice funzione nascosto che mostra il tempo di lavorazione ed il numero totale di righe del Codice che sono state scritte;
								txtval.Text = "";
								// While the ball is still dropping, the intro timers are paused
								// and Flag_Avvio remembers to resume them once the dialog is
								// closed.
								if (Discesa_Pallina.Enabled == true)
								{	//@skipline controllo per mantenere mossa la pallina quando richiama codice funzione segreto;
									Flag_Avvio = 1;
									Start.Enabled = false;
									Effetto_Grafico.Enabled = false;
									Discesa_Pallina.Enabled = false;
								}
								else
								{	//@skipline codice che viene attivato sfruttando il tasto "?" dopo la scritta GO!;
									Timer_Barra_Player.Enabled = false;
									Timer_Pallina.Enabled = false;
								}
								DialogResult Continue;
								Continue = MessageBox.Show("Tempo di Lavorazione: 3 Settimane. Lunghezza Codice: 1591 Righe.  Codice ideato dagli sviluppatori: Esposito Marco,Ferri Paolo,Galli Sara,Neri Elena."
								,"Pong Revolution  ~  Codice Funzione Nascosto   -->   ?");
								if (Continue == DialogResult.OK)
								{	//@skipline controllo per riprendere la partita dove l'avevamo lasciata;
									if (Discesa_Pallina.Enabled == false & Flag_Avvio == 1)
									{
										Start.Enabled = true;
										Effetto_Grafico.Enabled = true;
										Discesa_Pallina.Enabled = true;
										Flag_Avvio = 0;
									}
									else
									{	//@skipline controllo per riprendere la partita dove l'avevamo lasciata dopo la scritta GO!;
										Timer_Barra_Player.Enabled = true;
										Timer_Pallina.Enabled = true;
									}
								}
							}							
							// The slow mode sets both game timers to 100 ms. Turning it off sets
							// them back to 1 ms. Cheats toggles between 0 and 1 on each "$".
							if (txtval.Text == "$") 
							{	//@skipline cheats di Fine Partita:  Velocità Minima;	//@desc il programma effettua un controllo per vedere se il cheats è attivato o disattivato e lo attiva o lo disattiva di conseguenza;
								if (Cheats == 0)
								{	//@ref attivazione cheats;
									Cheats = 1;
									txtval.Text = "";
									Timer_Barra_Player.Enabled = false;
									Timer_Pallina.Enabled = false;
									DialogResult Continue;
									Continue = MessageBox.Show("Trucco \"Velocità Minima\":               Attivato","Pong Revolution  ~  Codice Cheats   -->   $");
									if (Continue == DialogResult.OK)
									{
										Timer_Barra_Player.Interval = 100;
										Timer_Barra_Player.Enabled=true;
										Timer_Pallina.Interval = 100;
										Timer_Pallina.Enabled = true;
									}
								}
								else
								{	//@ref disattivazione cheats;
									Cheats = 0;
									txtval.Text = "";
									Timer_Barra_Player.Enabled = false;
									Timer_Pallina.Enabled = false;
									DialogResult Continue;
									Continue = MessageBox.Show("Trucco \"Velocità Minima\":               Disattivato","Pong Revolution  ~  Codice Cheats   -->   $");
									if (Continue == DialogResult.OK)
									{
										Timer_Barra_Player.Interval = 1;
										Timer_Barra_Player.Enabled=true;
										Timer_Pallina.Interval = 1;
										Timer_Pallina.Enabled = true;
									}
								}
							}
						}
					// These clamps keep ymov within 1..456 after a move of 5 pixels past an edge.
					if(ymov<=0)
						ymov=1;		//@ref in caso la barra del player sposti verso l'alto nonostante sia già posizionata in cima allo schermo la funzione glielo impedisce;
					if(ymov>=456)
						ymov=456;	//@ref in caso la barra del player sposti verso il basso nonostante sia già posizionata in fondo allo schermo la funzione glielo impedisce;
				}
				// Any other character is cleared so that the next key starts from an empty text
				// box.
				if (Flag_Giocatori2 == 0 && txtval.Text != "w" && txtval.Text != "s" && txtval.Text != "")
					txtval.Text = "";	//@ref in caso Player tasti altri tasti oltre a "w","s" o "" la funzione gliene impedisce l'immissione a schermo;
				if(Flag_Giocatori2 == 1)
					if (txtval.Text == "w" || txtval.Text == "s" || txtval.Text == "o" || txtval.Text == "l" || txtval.Text == "w" && txtval.Text == "o" || txtval.Text == "w" && txtval.Text == "l" || txtval.Text == "s" && txtval.Text == "o" || txtval.Text == "s" && txtval.Text == "l" || txtval.Text == "?" || txtval.Text == "$" )
						if(ymov>=0 && ymov<=457)
						{	//@skipline gioca un player contro l'altro(Player1 vs Player2);	//@desc i tasti che abilitano il movimento della barra di Player 1 (barra di destra) sono i seguenti: w;s;	//@desc Player 2 (barra di sinistra) si muove tramite: o;l;
								//@desc w x s o l w o w l s o s l o l presi singolarmente.Sono comunque bloccate e non validi i controlli sul movimento di due barre allo stesso momento: Player 1 vs Player 2.;
							if (txtval.Text == "w")
							{	//@ref movimento verso l'alto della barra del Player con il tasto "w";
								ymov-=5;
								Timer_Barra_Player.Enabled=true;
							}
							if (txtval.Text == "s")
							{	//@ref movimento verso il basso della barra del Player con il tasto "s";
								ymov+=5;
								Timer_Barra_Player.Enabled=true;
							}
							if (txtval.Text == "o")
							{	//@ref movimento verso l'alto della barra del Player con il tasto "o";
								ycom-=5;
								Timer_Barra_Player.Enabled=true;
							}
							if (txtval.Text == "l")
							{	//@ref movimento verso il basso della barra del Player con il tasto "l";
								ycom+=5;
								Timer_Barra_Player.Enabled=true;
							}
							if (txtval.Text == "$") 
							{	//@skipline cheats di Fine Partita:  Velocità Minima;	//@desc il programma effettua un controllo per vedere se il cheats è attivato o disattivato e lo attiva o lo disattiva di conseguenza;
								if (Cheats == 0)
								{	//@ref attivazione cheats;
									Cheats = 1;
									txtval.Text = "";
									Timer_Barra_Player.Enabled = false;
									Timer_Pallina.Enabled = false;
									timerbarracom.Enabled = false;
									DialogResult Continue;
									Continue = MessageBox.Show("Trucco \"Velocità Minima\":               Attivato","Pong Revolution  ~  Codice Cheats   -->   $");
									if (Continue == DialogResult.OK)
									{
										timerbarracom.Enabled = true;
										Timer_Barra_Player.Interval = 100;
										Timer_Barra_Player.Enabled=true;
										Timer_Pallina.Interval = 100;
										Timer_Pallina.Enabled = true;
									}
								}
								else
								{	//@ref disattivazione cheats;
									Cheats = 0;
									txtval.Text = "";
									timerbarracom.Enabled = false;
									Timer_Barra_Player.Enabled = false;
									Timer_Pallina.Enabled = false;
									DialogResult Continue;
									Continue = MessageBox.Show("Trucco \"Velocità Minima\":               Disattivato","Pong Revolution  ~  Codice Cheats   -->   $");
									if (Continue == DialogResult.OK)
									{
										timerbarracom.Enabled = true;
										Timer_Barra_Player.Interval = 1;
										Timer_Barra_Player.Enabled=true;
										Timer_Pallina.Interval = 1;
										Timer_Pallina.Enabled = true;
									}
								}
							}
			  				// In two-player mode both paddles are clamped to 1..456 after each
			  				// move.
			  				if(ymov<=0)
								ymov=1;		//@ref in caso la barra di destra sposti verso l'alto nonostante sia già posizionata in cima allo schermo la funzione glielo impedisce;
							if(ymov>=457)
								ymov=456;	//@ref in caso la barra di destra sposti verso il basso nonostante sia già posizionata in fondo allo schermo la funzione glielo impedisce;
							if(ycom<=0)
								ycom=1;		//@ref in caso la barra di sinistra sposti verso l'alto nonostante sia già posizionata in cima allo schermo la funzione glielo impedisce;
							if(ycom>=457)
								ycom=456;	//@ref in caso la barra di sinistra sposti verso il basso nonostante sia già posizionata in fondo allo schermo la funzione glielo impedisce;
							if (txtval.Text == "?")
							{	//@ref richiamo del codice funzione nascosto che mostra il tempo di lavorazione ed il numero totale di righe del Codice che sono state scritte;
								txtval.Text = "";
								Timer_Barra_Player.Enabled = false;
								Timer_Pallina.Enabled = false;
								timerbarracom.Enabled = false;
								DialogResult Continue;
								Continue = MessageBox.Show("Tempo di Lavorazione: 3 Settimane. Lunghezza Codice:1591 Righe.  Codice ideato dagli sviluppatori: Esposito Marco,Ferri Paolo,Galli Sara,Neri Elena."
								,"Pong Revolution  ~  Codice Funzione Nascosto   -->   ?");
								if (Continue == DialogResult.OK)
								{
									Timer_Barra_Player.Enabled = true;
									Timer_Pallina.Enabled = true;
									// The text box is enabled again here, because the game depends
									// on it receiving keys.
									txtval.Enabled = true;
									timerbarracom.Enabled = true;
								}
							}
						}
			} 
			if (Flag_Giocatori2 == 1 && txtval.Text != "w" && txtval.Text != "s" && txtval.Text != "o" && txtval.Text != "l" && txtval.Text != "")
				txtval.Text = "";	//@ref in caso Player1 vs player2 tasti altri tasti oltre a "w","s","o","l" o "" la funzione gliene impedisce l'immissione a schermo;
			// Before the countdown ends, every input is discarded.
			if (DiscesaOK == 0)
			  	txtval.Text="";		//@ref se l'animazione di chiusura delle componenti di schermo e di riposizionamento di esse nella posizione iniziale non è terminata nulla può essere immesso nella textbox;
		}
		//@skipline funzione che permette il movimento delle barre dei Player verso il basso o verso l'alto in base ai tasti premuti nel caso in cui il numero di Players sia 1/2;	//@desc il movimento è gestito come appena detto da due tasti specifici per ogni player.I controlli di collisione tra le due barre e la sfera avvengono in un'altra funzione;
		private void Timer_Barra_Player_Tick(object sender, System.EventArgs e)
		{	//@ref controllo del movimento della barra di Player 1 contro COM;
			// One tick draws the paddle at its new ymov or ycom, clears the key and disables the
			// timer. Each key press therefore moves a paddle exactly once.
			if(Flag_Giocatori2==0)
			{	//@skipline tasti "w"(movimento verso l'alto) e "s"(movimento verso il basso);
				if(txtval.Text=="w")
				{
					txtval.Text="";
					// The right paddle is drawn at x 679.
					Barra_Player.Location=new Point(679,ymov);
				}
				if(txtval.Text=="s")
				{
					txtval.Text="";
					Barra_Player.Location=new Point(679,ymov);
				}
				Timer_Barra_Player.Enabled = false;
			} 
				//@ref controllo del movimento delle barre di Player 1 contro Player 2;
			else
			{	//@skipline tasti "w"(movimento verso l'alto) e "s"(movimento verso il basso) controllano Player 1 (quello a destra);
				if(txtval.Text=="w")
				{                  
					txtval.Text="";
					Barra_Player.Location=new Point(679,ymov);
				}
				if(txtval.Text=="s")
				{
					txtval.Text="";
					Barra_Player.Location=new Point(679,ymov);
				}
				//@skipline tasti "o"(movimento verso l'alto) e "l"(movimento verso il basso) controllano Player 2 (quello a sinistra);
				if(txtval.Text=="o")
				{
					txtval.Text="";
					La_Barra1.Location=new Point(16,ycom);
				}
				if(txtval.Text=="l")
				{
					txtval.Text="";
					La_Barra1.Location=new Point(16,ycom);
				}
				Timer_Barra_Player.Enabled = false;
			}
		}
		//@skipline funzione caricata al load dell'Applicazione;
		private void Pong_Revolution_Load(object sender, System.EventArgs e)
		{	//@desc l'avvio dell'applicazione è composta da un serie di comandi che da prima mostrano dei riquadri di avvertimento per il Giocatore e mostrano i nomi degli sviluppatori di Pong Revolution;
			// The game timers stay off until the intro and the countdown have run.
			Timer_Barra_Player.Enabled = false;
			Timer_Pallina.Enabled = false;
			timerbarracom.Enabled = false;
			DialogResult Continue;
			Continue = MessageBox.Show("Applicazione sviluppata dagli studenti della Classe 3Cis Informatica Anno 2006 dell'Istituto Tecnico Industriale Statale  (I.T.I.S.)  "+
			"Esempio di Borgo Esempio.In ordine Alfabetico: Esposito Marco,Ferri Paolo,Galli Sara,Neri Elena."
			,"Pong Revolution",MessageBoxButtons.OK,MessageBoxIcon.Information);
			if (Continue == DialogResult.OK)
			{	//@skipline chiede se si vuole avviare l'applicazione e nel caso in cui la risposta sia negativa chiude l'applicazione;
				DialogResult dr=MessageBox.Show("Si desidera avviare la Partita a Pong Revolution?","Pong Revolution",
				MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if (dr==DialogResult.Yes)
					MessageBox.Show("Buon Divertimento!  ;-)","Pong Revolution",
					MessageBoxButtons.OK,MessageBoxIcon.Information);
				else
					this.Close();
			}
		}
		//@skipline funzione che effettua l'animazione del countdown per poter iniziare il match a Pong Revolution;
		private void Start_Tick_1(object sender, System.EventArgs e)
		{	//@ddesc Questa funzione assegnera ad una variabile un valore crescente dopo che è stata avviata la partita.Questa variabile serviràpoi per l'effetto grafico del " 3(tre) - 2(due) - 1(uno) - GO ! ".Termina l'azione la scritta "GO" lampeggiante in bianco e giallo;
			// Contatore rises by one per tick up to 100. Three shows at 20–24, two at 40–44 and
			// one at 60–64. "GO!" then alternates yellow and white every 5 ticks from 70 to 95.
			if (Contatore<=99) 
				Contatore++;			//@desc gestisce il countdown del "GO!";
			if (Contatore==20) 
				Tre.Visible=true;		//@desc abilita il tre;
			if (Contatore==25) 
				Tre.Visible=false;		//@desc disabilita il tre";
			if (Contatore==40) 
				Due.Visible=true;		//@desc abilita il due;
			if (Contatore==45) 
				Due.Visible=false;		//@desc disabilita il due;
			if (Contatore==60) 
				Uno.Visible=true;		//@desc abilita l'uno;
			if (Contatore==65) 
				Uno.Visible=false;		//@desc disabilita l'uno;
			if (Contatore==70) 
				Go_Giallo.Visible=true;		//@skipline inzia l'animazione del "GO!":GO! giallo e testo giallo Contatore = 70;;
			if(Contatore==75)
			{	//@skipline inzia l'animazione del "GO!":GO! giallo e bianco, testo bianco Contatore = 75;;
				Go_Giallo.Visible = false;
				Go_Bianco.Visible = true;
			}
			if (Contatore==80)
			{	//@skipline inzia l'animazione del "GO!":GO! bianco, testo giallo Contatore = 80;;;
				Go_Bianco.Visible=false;
				Go_Giallo.Visible=true;
			}
			if (Contatore==85)
			{	//@skipline inzia l'animazione del "GO!":GO! giallo, testo bianco Contatore = 85;;;
				Go_Giallo.Visible=false;
				Go_Bianco.Visible=true;
			}
			if (Contatore==90)
			{	//@skipline inzia l'animazione del "GO!": GO! bianco, testo giallo  Contatore= 90;;;
				Go_Bianco.Visible=false;
				Go_Giallo.Visible=true;
			}
			if (Contatore==95)
			{	//@skipline inzia l'animazione del "GO!":GO! giallo, testo bianco Contatore = 95;;;
				Go_Giallo.Visible=false;
				Go_Bianco.Visible=true;
			}
			// At 100 the ball is centred and made visible, the ball and paddle timers start, and
			// DiscesaOK=1 lets keys through. Start is disabled so this block runs only once.
			if (Contatore==100)		//@skipline animazione del "GO!" finita iniziare la partita;
			{	//@skipline inzia la partita Spegne i GO! , rende visibile il riquadro del nome Pong Revolution;
				//@ref disabilita la possibiltà di cambiare il numero di giocatori;
				//@ref concede all'utente la possibilita toccare la sfera;
				//@ref avvia il timer: Timer_Pallina che determina il movimento della sfera;
				Go_Bianco.Visible=false;
				Go_Giallo.Visible=false;
				Go_Bianco.Enabled=false;
				Go_Giallo.Enabled=false;
				Titolo.Visible=true;
				Player1_vs_Player2.Enabled=false;
				CPU_vs_Player.Enabled=false;
				Seleziona_Numero_Giocatori.Enabled=false;
				x=352;
				y=280;
				Flag=0;
				Flag2=1;
				Pallina_Futuristica.Location=new Point(352,272);
				Pallina_Futuristica.Visible=true;
				Timer_Barra_Player.Enabled=true;
				Timer_Pallina.Enabled=true;
				DiscesaOK=1;
				Start.Enabled=false;
			}
		}
		//@skipline funzione che setta le variabili all'avvio dell'applicazione ed attiva il riquadro riguardante il nome del Player;
		private void CPU_vs_Player_Click(object sender, System.EventArgs e)
		{	//@skipline funzione che entra in azione quando si preme il bottone 1 Player vs COMPUTER per iniziare a giocare a Pong Revolution;
			// These resets restore the off-screen start values that Effetto_Grafico and
			// Discesa_Pallina count from. The ball starts at y -40, above the form.
			xsx = -45;										//@desc Questa funzione fa sparire il riquadro riguardante il numero dei giocatori,setta il set di ogni variabile che è stata utilizzata in precedenza e rende visibile il riquadro riguardante il nome del Player;
			xdx = 710;
			yPallina = -40;
			Seleziona_Numero_Giocatori.Visible = false;		//@ref rende invisibile il riquadro di scelta del numero di Players;
			Punteggio_CPU.Location = new Point(40,ysx);			//@ref sposta fuori dallo schermo il riquadro che visualizza il risultato attuale del Player 1(quello a Sinistra);
			Punteggio_Utente.Location = new Point(624,ydx);//@ref sposta fuori dallo schermo il riquadro che visualizza il risultato attuale del Player 2(quello a Destra);
			Pallina_Futuristica.Visible = true;				//@ref rende visibile la Pallina;
			Pallina_Futuristica.Location = new Point(352,yPallina);	//@ref posiziona la palla di gioco sopra lo schermo;
			Nome_Giocatore.Visible=true;					//@ref visualizza il riquadro riguardante il nome del Player che gioca a Pong Revolution;
			Nome_Giocatore.Enabled=true;					//@ref attiva la possibilita di cambiare il nome del Player 1 che gioca a Pong Revolution;
			Singolo.Enabled = true;							//@ref textbox che immette i dati riguardanti il nome di Player 1;
			btnOKSingolo.Enabled = true;					//@ref attiva il bottone che conferma il nome di Player 1;
			Nome_1.Enabled = true;							//@ref textbox che immette i dati riguardanti il nome di Player 1 (partita a due giocatori);
			Nome_2.Enabled = true;							//@ref textbox che immette i dati riguardanti il nome di Player 2;
			btnOK.Enabled = true;							//@ref attiva il bottone che conferma i nomi della partita a due giocatori;
		}
		//@skipline funzione che setta le variabili all'avvio dell'applicazione ed attiva il riquadro riguardante i nomi del Player1 e Player2;
		private void Player1_vs_Player2_Click(object sender, System.EventArgs e)
		{	//@skipline funzione che entra in azione quando si preme il bottone Player1 vs Player2 per iniziare a giocare a Pong Revolution;
			timerbarracom.Enabled=false;		//@desc Questa funzione fa sparire il riquadro riguardante il numero dei giocatori,setta il set di ogni variabile che è stata utilizzata in precedenza e rende visibile il riquadro riguardante i nomi del Player1 e Player2;
			xsx = -45;
			xdx = 710;
			yPallina = -40;
			// This is the only place that switches to two-player mode. The ball and paddle logic
			// all branch on Flag_Giocatori2.
			Flag_Giocatori2 = 1;							//@ref le modalita di gioco sono Player1 vs Player2;
			Seleziona_Numero_Giocatori.Visible = false;		//@ref nasconde il riquadro riguardante il numero dei giocatori;
			Punteggio_CPU.Location = new Point(40,ysx);			//@ref sposta fuori dallo schermo il riquadro che visualizza il risultato attuale del Player 1(quello a Sinistra);
			Punteggio_Utente.Location = new Point(624,ydx);	//@ref sposta fuori dallo schermo il riquadro che visualizza il risultato attuale del Player 2(quello a Destra);
			Pallina_Futuristica.Visible = true;				//@ref rende visibile la Pallina;
			Pallina_Futuristica.Location = new Point(352,yPallina);//@ref posiziona la palla di gioco sopra lo schermo;
			Nomi_Giocatori.Visible=true;					//@ref visualizza il riquadro riguardante il nome dei Players che giocano a Pong Revolution;
			Nomi_Giocatori.Enabled=true;					//@ref attiva la possibilita di cambiare il nome dei Players che giocano a Pong Revolution;
			Nome_1.Enabled = true;							//@ref textbox che immette i dati riguardanti il nome di Player 1;
			Nome_2.Enabled = true;							//@ref textbox che immette i dati riguardanti il nome di Player 2;
			btnOK.Enabled = true;							//@ref attiva il bottone che conferma il nome di Player1 vs Player 2;
		}
		//@skipline funzione che trasporta il riquadro del punteggio dei giocatori e il riquadro della barra del giocatore o della barra dall'alto allo schermo;
		private void Effetto_Grafico_Tick(object sender, System.EventArgs e)
		{	//@ddesc Questa funzione esegue un animazione di Caduta nella quale i riquadri riguardanti il punteggio dei Players e la Barra o la Barra del Player è posizionata in precedenza in alto nello schermo verranno animati verso il basso e attivati;
			//@skipline creano questo effetto di scorrimento dei riquadri nella loro posizioni finali;
			if((Punteggio_CPU.Location.Y <= 0) && (Punteggio_Utente.Location.Y <= 0) && (Flag_Grafica==0 || Flag_Grafica==1 || Flag_Grafica==2))
			{	//@skipline controllo per la funzione è rendere visibili i riquadri invisibili in precedenza;
				// The score labels move down 1 pixel per tick, from ysx and ydx at -30 to 0, which
				// takes 30 ticks.
				if(Flag_Grafica==0)
				{	//@skipline ydx e ysx vengono utilizzati per impostare il riquadro del punteggio dei giocatori;
					ydx++;
					ysx++;
					if(Punteggio_CPU.Visible==false)
						Punteggio_CPU.Visible = true;
					if(Punteggio_Utente.Visible==false)
						Punteggio_Utente.Visible = true;
					Punteggio_CPU.Location = new Point(40,ysx);			//@ref sposta verso il basso il riquadro del punteggio di Player 1(quello a Sinistra);
					Punteggio_Utente.Location = new Point(624,ydx);	//@ref sposta verso il basso il riquadro del punteggio di Player 2(quello a Destra);
				}
				// Once the labels reach 0, C counts 4 more ticks as a pause. The timer interval
				// then drops to 1 ms and the paddle slide begins with xsx=-5 and xdx=700.
				if(Punteggio_Utente.Location.Y==0)
					if(Flag_Grafica==0 || Flag_Grafica==1)
					{	//@skipline in caso la posizione dei riquadri riguardanti il punteggio dei Players sia a zero attiva la barra del pannello che motra in corso di Match il Game Panel;
						Flag_Grafica=1;
						C++;
						if (C==4)
						{
							Effetto_Grafico.Interval = 1;
							Flag_Grafica = 2;
							xsx=-5;
							xdx=700;
							C=0;
						}

					}
				// The paddles slide 1 pixel per tick toward each other's final spots. Moving
				// Barra_Player from 700 to 679 takes 21 ticks, which also brings La_Barra1 from -5 to
				// 16, so both arrive together.
				if(Flag_Grafica==2)
					if(La_Barra1.Location.X<=16)
						if(Barra_Player.Location.X>=680)
						{	//@skipline xdx e xsx vengono utilizzati per impostare le barra del pannello e del player;
							xdx--;
							xsx++;
							if (La_Barra1.Visible==false)
								La_Barra1.Visible=true;
							if (Barra_Player.Visible==false)
								Barra_Player.Visible=true;
							La_Barra1.Location = new Point(xsx,216);		//@ref sposta la barra del Player 1(quello a Sinistra);
							Barra_Player.Location = new Point(xdx,216);			//@ref sposta la barra del Player 2(quello a Destra);
							// Reaching x 679 ends the slide. The countdown starts and the interval
							// is restored to 50 ms for the next use.
							if (Barra_Player.Location.X==679)
							{	//@skipline fine dell'animazione: avvia il countdown del "GO!";
								C=0;
								Go_Bianco.Enabled=true;
								Go_Giallo.Enabled=true;
								Contatore=0;
								Start.Enabled=true;							//@ref avvia il timer del "GO!" assieme alla variabile che serve per controllarlo "Contatore";
								Flag_Grafica=0;								//@ref variabile di controllo impostata a 0;
								ymov=216;									//@ref imposta la variabile che controlla il movimento della barra di Player a 216;
								ycom=216;									//@ref imposta la variabile che controlla il movimento della barra di Computer a 216;
								Effetto_Grafico.Interval=50;				//@ref Timer Effetto_Grafico: impostato a 50 millisecondi;
								Effetto_Grafico.Enabled=false;				//@ref Timer Effetto_Grafico: se settato su false disattiva l'animazione del pannello del Match;
							}
						}
			}
		}
		//@skipline funzione che MOSTRA BREVEMENTE LO SCOREBOARD DEL MATCH PRIMA DI CHIUDERLO E RIPORTARE TUTTI I VALORI ALL'INIZIO;
		private void Effetto_Grafico_2_Tick(object sender, System.EventArgs e)
		{	//@ddesc Questa funzione esegue un animazione di Chiusura dello SCOREBOARD (visione veloce del pannello del punteggio dei giocatori dopo il Match) nella quale i riquadri riguardanti il punteggio dei Players e la Barra o la Barra del Player è posizionata in precedenza in basso nello schermo verranno animati verso l'alto e disabilitati e riportati alla loro posizione iniziale;
			//@skipline creano questo effetto di scorrimento dei riquadri nella loro posizioni finali;
			if((Punteggio_CPU.Location.Y >= -30) && (Punteggio_Utente.Location.Y >= -30) && (Flag_Grafica==0 || Flag_Grafica==1 || Flag_Grafica==2))
			{//@skipline controllo per la funzione è rendere invisibili i riquadri visibili in precedenza;
				// This is the reverse of Effetto_Grafico. The labels rise from 0 to -30, then
				// after 4 ticks the paddles slide outward 1 pixel per tick.
				Titolo.Visible=false;
				if(Flag_Grafica==0)
				{   //@skipline ydx e ysx vengono utilizzati per impostare il riquadro del punteggio dei giocatori;
					ydx--;
					ysx--;
					Punteggio_CPU.Location = new Point(40,ysx);			//@ref sposta verso l'alto il riquadro del punteggio di Player 1(quello a Sinistra);
					Punteggio_Utente.Location = new Point(624,ydx);	//@ref sposta verso l'alto il riquadro del punteggio di Player 2(quello a Destra);
				}
				// ydx must pass exactly through -30 for the paddle phase to begin, which holds
				// because it drops by 1 from 0.
				if(Punteggio_Utente.Location.Y==-30)
					if(Flag_Grafica==0 || Flag_Grafica==1)
					{	//@skipline in caso i riquadri riguardanti il punteggio dei Players siano usciti dallo schermo avvia la chiusura delle barre;
						Flag_Grafica=1;
						C++;
						if (C==4)
						{
							Effetto_Grafico_2.Interval = 1;
							Flag_Grafica = 2;
							xsx=16;
							xdx=679;
							La_Barra1.Location = new Point(xsx,216);		//@ref posiziona la barra del Player 1(quello a Sinistra);
							Barra_Player.Location = new Point(xdx,216);			//@ref posiziona la barra del Player 2(quello a Destra);
							C=0;
						}
					}
				// Barra_Player goes from 679 to 730, which takes 51 ticks. The name labels are hidden at
				// 710 and everything is reset at 730.
				if(Flag_Grafica==2)
					if(La_Barra1.Location.X<=17)
						if(Barra_Player.Location.X>=678)
						{	//@skipline xdx e xsx vengono utilizzati per impostare le barra del pannello e del player;
							xdx++;
							xsx--;
							La_Barra1.Location = new Point(xsx,216);		//@ref sposta la barra del Player 1(quello a Sinistra);
							Barra_Player.Location = new Point(xdx,216);			//@ref sposta la barra del Player 2(quello a Destra);
							if (Barra_Player.Location.X==710)
							{	//@skipline imposta tutti texti del pannello scoreboard invisibili;
								Etichetta_Nome2.Visible=false;
								Etichetta_Nome1.Visible=false;
							}
							if (Barra_Player.Location.X==730)
							{   //@skipline fine dell'animazione: riporta tutti i valori alla situazione iniziale;
								C=0;
								Seleziona_Numero_Giocatori.Enabled = true;
								Seleziona_Numero_Giocatori.Visible = true;
								CPU_vs_Player.Enabled=true;
								Player1_vs_Player2.Enabled=true;
								Flag_Grafica=0;								//@ref variabile di controllo impostata a 0;
								xsx = -45;									//@ref imposta la variabile che controlla la posizione della barra di sinistra a -45;
								xdx = 710;									//@ref imposta la variabile che controlla la posizione della barra di destra a 710;
								ymov=216;									//@ref imposta la variabile che controlla il movimento della barra di Player a 216;
								ycom=216;									//@ref imposta la variabile che controlla il movimento della barra di Computer a 216;
								// Scores are reset to "0" here because the win check reads the
								// label text.
								Punteggio_CPU.Text = "0";							//@ref imposta il Punteggio del Player 1(quello a Sinistra) a zero;
								Punteggio_Utente.Text = "0";				//@ref imposta il Punteggio del Player 2(quello a destra) a zero;
								Effetto_Grafico_2.Interval=50;				//@ref Timer Effetto_Grafico_2: impostato a 50 millisecondi;
								Effetto_Grafico_2.Enabled=false;			//@ref Timer Effetto_Grafico_2: se settato su false disattiva l'animazione dello Scoreboard del Match;
							}
						}
			}
		}
		//@skipline funzione che effettua la discesa della pallina di gioco in caso il "GO!" stia per partire;
		private void Discesa_Pallina_Tick(object sender, System.EventArgs e)
		{	//@desc Questa funzione esegue l'animazione dell'attivazione progressiva è graduale della Palla del gioco costringendo l'utente ad aspettare la sua entrata prima di iniziare a giocare;
			//@skipline controllo per effettuare la discesa della pallina;
			if(Pallina_Futuristica.Location.Y<=272)
			{
				yPallina++;
				Pallina_Futuristica.Location = new Point(352,yPallina);//@ref la palla di gioco scende gradualmente fino ad arrivare in centro allo schermo;
			}

			//@ref in caso la pallina sia arrivata al suo punto centrale "Y=272" la funzione lo verifica;
			if(Pallina_Futuristica.Location.Y==272)
				Discesa_Pallina.Enabled=false;		//@ref in caso la pallina sia arrivata nel suo punto centrale "Y=272" la funzione disattiva il suo timer;
		}
		//@skipline funzione che controlla la textbox del giocatore 1 qualora esso metta un nome nullo;
		private void Nome_1_TextChanged(object sender, System.EventArgs e)
		{	//@ddesc Questa textBox contiene il nome del giocatore 1(quello a Destra);
			// An empty name is replaced right away, so name1 and name2 are never empty. Clearing
			// the box puts the default text back in.
			if(Nome_1.Text =="")
				Nome_1.Text = "Giocatore 1";	//@ref  controllo se il nome del Player è nullo se è cosi lo imposta come "Giocatore 1";
		}
		//@skipline funzione che controlla la textbox del giocatore 2 qualora esso metta un nome nullo;
		private void Nome_2_TextChanged(object sender, System.EventArgs e)
		{	//@ddesc Questa textBox contiene il nome del giocatore 2(quello a Sinistra);
			if(Nome_2.Text =="")
				Nome_2.Text = "Giocatore 2";	//@ref  controllo se il nome del Player è nullo se è cosi lo imposta come "Giocatore 2";
		}
		//@skipline funzione che gestisce il nome dei due giocatori e fa partire il gioco;
		private void btnOK_Click(object sender, System.EventArgs e)
		{	//@ddesc Questa funzione assegna il nomedel Player 1 e Player2 alle Label contrassegnnate con i loro nomi ed indica le istruzioni per muovere le rispettive Barre;
			// name1 belongs to the right paddle and name2 to the left one. The game-over messages
			// use these names.
			name1 = Nome_1.Text;	//@ref assegna il Nome di Player 1 a name1 dichiarata alla partenza del programma;
			Etichetta_Nome1.Text = name1;	//@ref assegna il Nome di Player 1 a Etichetta_Nome1;
			name2 = Nome_2.Text;	//@ref assegna il Nome di Player 2 a name2 dichiarata alla partenza del programma;
			Etichetta_Nome2.Text = name2;	//@ref assegna il Nome di Player 2 a Etichetta_Nome2;
			DialogResult Continue;
			Continue = MessageBox.Show("Per muovere la barra di "+ name1 + " (quella a Destra) premere i tasti \"w\" (Movimento verticale verso l'alto) o \"s\" (Movimento verticale verso il basso),mentre per muovere la barra di " + name2 + " (quella a Sinistra) premere i tasti \"o\" (Movimento verticale verso l'alto) o \"l\" (Movimento verticale verso il basso)"
			,"Player 1 vs Player 2",MessageBoxButtons.OK,MessageBoxIcon.Information);
			//@skipline Controllo di avvio;
			if(Continue == DialogResult.OK)
			{	//@skipline funzione che fa partire il gioco;
				Etichetta_Nome2.Visible=true;			//@ref rende visibile la label contenente il nome di Player 2;
				Etichetta_Nome1.Visible=true;			//@ref rende visibile la label contenente il nome di Player 1;
				Nomi_Giocatori.Visible=false;	//@ref nasconde il riquadro dei nomi dei Players;
				Nomi_Giocatori.Enabled=false;	//@ref disattiva il riquadro dei nomi dei Players;
				txtval.Focus();					//@ref la textbox invisibile riceve i tasti del gioco;
				// The panel animation and the ball drop run together. The countdown starts only
				// when the panel animation finishes.
				Effetto_Grafico.Enabled=true;	//@skipline utilizzata per avviare gli effetti di animazione dell'avvio dell'applicazione;
				Discesa_Pallina.Enabled=true;	//@ref avvia la discesa della Pallina verso il centro dello schermo;
			}
		}
		//@skipline funzione che controlla la textbox del Player 1 qualora esso metta un nome nullo;
		private void Singolo_TextChanged(object sender, System.EventArgs e)
		{	//@ddesc  Questa funzione contiene il primo nome giocatore di una partita in modalità 1 giocatore  (vs CPU);
			if(Singolo.Text =="")
				Singolo.Text = "Giocatore 1";	//@ref  controllo se il nome del Player è nullo se è cosi lo imposta come "Giocatore 1";
		}
		//@skipline funzione che gestisce il nome dei Players e fa partire il gioco;
		private void btnOKSingolo_Click(object sender, System.EventArgs e)
		{	//@ddesc Questa funzione assegna il nomedel Player 1 contro la CPU alle Label contrassegnnate con i loro nomi ed indica le istruzioni per muovere la Barra del Player 1;
			name1=Singolo.Text;		//@ref assegna il Nome di Player 1 a name1 dichiarata alla partenza del programma;
			Etichetta_Nome1.Text = name1;	//@ref assegna il Nome di Player 1 a Etichetta_Nome1;
			Etichetta_Nome2.Text = "CPU";	//@ref assegna il Nome CPU a Etichetta_Nome2;
			DialogResult Continue;
			Continue = MessageBox.Show(name1 + ",per muovere la tua barra premi i tasti \"w\" (Movimento verticale verso l'alto) o \"s\" (Movimento verticale verso il basso)."
			,"CPU vs Player",MessageBoxButtons.OK,MessageBoxIcon.Information);
			if(Continue == DialogResult.OK)
			{	//@skipline funzione che fa partire il gioco;
				Etichetta_Nome2.Visible=true;				//@ref rende visibile la label contenente il nome della CPU;
				Etichetta_Nome1.Visible=true;				//@ref rende visibile la label contenente il nome di Player 1;
				// The name is read again after the dialog closes.
				name1=Singolo.Text;					//@ref assegna il Nome di Player 1 a name1 dichiarata alla partenza del programma;
				Etichetta_Nome1.Text = name1;				//@ref assegna il Nome di Player 1 a Etichetta_Nome1;
				Etichetta_Nome2.Text = "CPU";				//@ref assegna il Nome CPU a Etichetta_Nome2;
				Nome_Giocatore.Visible=false;		//@ref nasconde il riquadro del nome del Player;
				Nome_Giocatore.Enabled=false;		//@ref disattiva il riquadro del nome del Player;
				txtval.Focus();						//@ref la textbox invisibile riceve i tasti del gioco;
				Effetto_Grafico.Enabled=true;		//@skipline utilizzata per avviare gli effetti di animazione dell'avvio dell'applicazione;
				Discesa_Pallina.Enabled=true;		//@ref avvia la discesa della Pallina verso il centro dello schermo;
			}
		}
		//@skipline timer che gestisce il movimento della barra della CPU in caso la partita sia contro il Computer;
		private void timerbarracom_Tick(object sender, System.EventArgs e)
		{	//@ddesc Questa funzione gestisce il movimento della barra della CPU in caso la partita sia contro il Computer;
			// The computer only moves the left paddle in one-player mode. In two-player mode this
			// timer does nothing.
			if(Flag_Giocatori2 == 0)
			{	
				// When y lies between ycom+30 and ycom+90, both moves apply and cancel out (+2
				// then -2), so the paddle holds still. With ycom=216, a ball at y 250 leaves it in
				// place.
				if(ycom+30 < y)
				{	//@ddesc il programma effettua un controllo per trovare se la pallina è sotto la barra COM;
					ycom+=2;			//@ref in caso la pallina è sotto la barra della CPU il programma lo rileva incrementando l'asse Y della Barra;
					La_Barra1.Location = new Point(16,ycom);
				}
				if(ycom+90 > y)
				{	//@ddesc il programma effettua un controllo per trovare se la pallina è sopra la barra COM;
					ycom-=2;			//@ref in caso la pallina è sopra la barra della CPU il programma lo rileva decrementando l'asse Y della Barra;
					La_Barra1.Location = new Point(16,ycom);
				}
				// The computer paddle is kept within 1..455, one pixel short of the player's 456
				// limit.
				if (ycom<=0)
					ycom=1;				//@ref la variabile dell'asse della barra COM non deve andare sotto 0 di conseguenza la funzione effettua l'azione in caso cio avvenga;
				if (ycom>=456)
					ycom=455;				//@ref la variabile dell'asse della barra COM non deve andare sopra 455 di conseguenza la funzione effettua l'azione in caso cio avvenga;
			}
		}
	}
}
