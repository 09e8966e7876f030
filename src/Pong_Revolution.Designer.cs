namespace Pong_Revolution
{
	public partial class Pong_Revolution
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtval = new System.Windows.Forms.TextBox();
			this.Pallina_Futuristica = new System.Windows.Forms.Label();
			this.La_Barra1 = new System.Windows.Forms.Label();
			this.Barra_Player = new System.Windows.Forms.Label();
			this.Punteggio_CPU = new System.Windows.Forms.Label();
			this.Punteggio_Utente = new System.Windows.Forms.Label();
			this.Titolo = new System.Windows.Forms.Label();
			this.Etichetta_Nome2 = new System.Windows.Forms.Label();
			this.Etichetta_Nome1 = new System.Windows.Forms.Label();
			this.Tre = new System.Windows.Forms.Label();
			this.Due = new System.Windows.Forms.Label();
			this.Uno = new System.Windows.Forms.Label();
			this.Go_Giallo = new System.Windows.Forms.Label();
			this.Go_Bianco = new System.Windows.Forms.Label();
			this.Seleziona_Numero_Giocatori = new System.Windows.Forms.GroupBox();
			this.CPU_vs_Player = new System.Windows.Forms.Button();
			this.Player1_vs_Player2 = new System.Windows.Forms.Button();
			this.Nome_Giocatore = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Singolo = new System.Windows.Forms.TextBox();
			this.btnOKSingolo = new System.Windows.Forms.Button();
			this.Nomi_Giocatori = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.Nome_1 = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.Nome_2 = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.Timer_Pallina = new System.Windows.Forms.Timer(this.components);
			this.Timer_Barra_Player = new System.Windows.Forms.Timer(this.components);
			this.timerbarracom = new System.Windows.Forms.Timer(this.components);
			this.Start = new System.Windows.Forms.Timer(this.components);
			this.Effetto_Grafico = new System.Windows.Forms.Timer(this.components);
			this.Effetto_Grafico_2 = new System.Windows.Forms.Timer(this.components);
			this.Discesa_Pallina = new System.Windows.Forms.Timer(this.components);
			this.Seleziona_Numero_Giocatori.SuspendLayout();
			this.Nome_Giocatore.SuspendLayout();
			this.Nomi_Giocatori.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtval
			// 
			this.txtval.Location = new System.Drawing.Point(-100, -100);
			this.txtval.Name = "txtval";
			this.txtval.Size = new System.Drawing.Size(20, 20);
			this.txtval.TabIndex = 0;
			this.txtval.Text = "";
			this.txtval.TextChanged += new System.EventHandler(this.txtval_TextChanged);
			// 
			// Pallina_Futuristica
			// 
			this.Pallina_Futuristica.BackColor = System.Drawing.Color.Yellow;
			this.Pallina_Futuristica.Location = new System.Drawing.Point(352, -40);
			this.Pallina_Futuristica.Name = "Pallina_Futuristica";
			this.Pallina_Futuristica.Size = new System.Drawing.Size(16, 16);
			this.Pallina_Futuristica.TabIndex = 1;
			this.Pallina_Futuristica.Visible = false;
			// 
			// La_Barra1
			// 
			this.La_Barra1.BackColor = System.Drawing.Color.White;
			this.La_Barra1.Location = new System.Drawing.Point(-45, 216);
			this.La_Barra1.Name = "La_Barra1";
			this.La_Barra1.Size = new System.Drawing.Size(8, 120);
			this.La_Barra1.TabIndex = 2;
			this.La_Barra1.Visible = false;
			// 
			// Barra_Player
			// 
			this.Barra_Player.BackColor = System.Drawing.Color.White;
			this.Barra_Player.Location = new System.Drawing.Point(710, 216);
			this.Barra_Player.Name = "Barra_Player";
			this.Barra_Player.Size = new System.Drawing.Size(8, 120);
			this.Barra_Player.TabIndex = 3;
			this.Barra_Player.Visible = false;
			// 
			// Punteggio_CPU
			// 
			this.Punteggio_CPU.BackColor = System.Drawing.Color.Navy;
			this.Punteggio_CPU.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Punteggio_CPU.ForeColor = System.Drawing.Color.White;
			this.Punteggio_CPU.Location = new System.Drawing.Point(40, -30);
			this.Punteggio_CPU.Name = "Punteggio_CPU";
			this.Punteggio_CPU.Size = new System.Drawing.Size(56, 30);
			this.Punteggio_CPU.TabIndex = 4;
			this.Punteggio_CPU.Text = "0";
			this.Punteggio_CPU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Punteggio_CPU.Visible = false;
			// 
			// Punteggio_Utente
			// 
			this.Punteggio_Utente.BackColor = System.Drawing.Color.Navy;
			this.Punteggio_Utente.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Punteggio_Utente.ForeColor = System.Drawing.Color.White;
			this.Punteggio_Utente.Location = new System.Drawing.Point(624, -30);
			this.Punteggio_Utente.Name = "Punteggio_Utente";
			this.Punteggio_Utente.Size = new System.Drawing.Size(56, 30);
			this.Punteggio_Utente.TabIndex = 5;
			this.Punteggio_Utente.Text = "0";
			this.Punteggio_Utente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Punteggio_Utente.Visible = false;
			// 
			// Titolo
			// 
			this.Titolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Titolo.ForeColor = System.Drawing.Color.Yellow;
			this.Titolo.Location = new System.Drawing.Point(260, 0);
			this.Titolo.Name = "Titolo";
			this.Titolo.Size = new System.Drawing.Size(200, 30);
			this.Titolo.TabIndex = 6;
			this.Titolo.Text = "Pong Revolution";
			this.Titolo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Titolo.Visible = false;
			// 
			// Etichetta_Nome2
			// 
			this.Etichetta_Nome2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Etichetta_Nome2.ForeColor = System.Drawing.Color.White;
			this.Etichetta_Nome2.Location = new System.Drawing.Point(104, 0);
			this.Etichetta_Nome2.Name = "Etichetta_Nome2";
			this.Etichetta_Nome2.Size = new System.Drawing.Size(150, 30);
			this.Etichetta_Nome2.TabIndex = 7;
			this.Etichetta_Nome2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Etichetta_Nome2.Visible = false;
			// 
			// Etichetta_Nome1
			// 
			this.Etichetta_Nome1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Etichetta_Nome1.ForeColor = System.Drawing.Color.White;
			this.Etichetta_Nome1.Location = new System.Drawing.Point(466, 0);
			this.Etichetta_Nome1.Name = "Etichetta_Nome1";
			this.Etichetta_Nome1.Size = new System.Drawing.Size(150, 30);
			this.Etichetta_Nome1.TabIndex = 8;
			this.Etichetta_Nome1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Etichetta_Nome1.Visible = false;
			// 
			// Tre
			// 
			this.Tre.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Tre.ForeColor = System.Drawing.Color.White;
			this.Tre.Location = new System.Drawing.Point(300, 150);
			this.Tre.Name = "Tre";
			this.Tre.Size = new System.Drawing.Size(120, 80);
			this.Tre.TabIndex = 9;
			this.Tre.Text = "3";
			this.Tre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Tre.Visible = false;
			// 
			// Due
			// 
			this.Due.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Due.ForeColor = System.Drawing.Color.White;
			this.Due.Location = new System.Drawing.Point(300, 150);
			this.Due.Name = "Due";
			this.Due.Size = new System.Drawing.Size(120, 80);
			this.Due.TabIndex = 10;
			this.Due.Text = "2";
			this.Due.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Due.Visible = false;
			// 
			// Uno
			// 
			this.Uno.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Uno.ForeColor = System.Drawing.Color.White;
			this.Uno.Location = new System.Drawing.Point(300, 150);
			this.Uno.Name = "Uno";
			this.Uno.Size = new System.Drawing.Size(120, 80);
			this.Uno.TabIndex = 11;
			this.Uno.Text = "1";
			this.Uno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Uno.Visible = false;
			// 
			// Go_Giallo
			// 
			this.Go_Giallo.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Go_Giallo.ForeColor = System.Drawing.Color.Yellow;
			this.Go_Giallo.Location = new System.Drawing.Point(240, 150);
			this.Go_Giallo.Name = "Go_Giallo";
			this.Go_Giallo.Size = new System.Drawing.Size(240, 80);
			this.Go_Giallo.TabIndex = 12;
			this.Go_Giallo.Text = "GO!";
			this.Go_Giallo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Go_Giallo.Visible = false;
			// 
			// Go_Bianco
			// 
			this.Go_Bianco.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Go_Bianco.ForeColor = System.Drawing.Color.White;
			this.Go_Bianco.Location = new System.Drawing.Point(240, 150);
			this.Go_Bianco.Name = "Go_Bianco";
			this.Go_Bianco.Size = new System.Drawing.Size(240, 80);
			this.Go_Bianco.TabIndex = 13;
			this.Go_Bianco.Text = "GO!";
			this.Go_Bianco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Go_Bianco.Visible = false;
			// 
			// Seleziona_Numero_Giocatori
			// 
			this.Seleziona_Numero_Giocatori.BackColor = System.Drawing.SystemColors.Control;
			this.Seleziona_Numero_Giocatori.Controls.Add(this.CPU_vs_Player);
			this.Seleziona_Numero_Giocatori.Controls.Add(this.Player1_vs_Player2);
			this.Seleziona_Numero_Giocatori.Location = new System.Drawing.Point(235, 218);
			this.Seleziona_Numero_Giocatori.Name = "Seleziona_Numero_Giocatori";
			this.Seleziona_Numero_Giocatori.Size = new System.Drawing.Size(250, 120);
			this.Seleziona_Numero_Giocatori.TabIndex = 14;
			this.Seleziona_Numero_Giocatori.TabStop = false;
			this.Seleziona_Numero_Giocatori.Text = "Numero di Giocatori";
			// 
			// CPU_vs_Player
			// 
			this.CPU_vs_Player.Location = new System.Drawing.Point(25, 30);
			this.CPU_vs_Player.Name = "CPU_vs_Player";
			this.CPU_vs_Player.Size = new System.Drawing.Size(200, 30);
			this.CPU_vs_Player.TabIndex = 0;
			this.CPU_vs_Player.Text = "1 Player vs COMPUTER";
			this.CPU_vs_Player.Click += new System.EventHandler(this.CPU_vs_Player_Click);
			// 
			// Player1_vs_Player2
			// 
			this.Player1_vs_Player2.Location = new System.Drawing.Point(25, 72);
			this.Player1_vs_Player2.Name = "Player1_vs_Player2";
			this.Player1_vs_Player2.Size = new System.Drawing.Size(200, 30);
			this.Player1_vs_Player2.TabIndex = 1;
			this.Player1_vs_Player2.Text = "Player 1 vs Player 2";
			this.Player1_vs_Player2.Click += new System.EventHandler(this.Player1_vs_Player2_Click);
			// 
			// Nome_Giocatore
			// 
			this.Nome_Giocatore.BackColor = System.Drawing.SystemColors.Control;
			this.Nome_Giocatore.Controls.Add(this.label4);
			this.Nome_Giocatore.Controls.Add(this.Singolo);
			this.Nome_Giocatore.Controls.Add(this.btnOKSingolo);
			this.Nome_Giocatore.Location = new System.Drawing.Point(235, 218);
			this.Nome_Giocatore.Name = "Nome_Giocatore";
			this.Nome_Giocatore.Size = new System.Drawing.Size(250, 120);
			this.Nome_Giocatore.TabIndex = 15;
			this.Nome_Giocatore.TabStop = false;
			this.Nome_Giocatore.Text = "Nome del Giocatore";
			this.Nome_Giocatore.Visible = false;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(15, 33);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 20);
			this.label4.TabIndex = 0;
			this.label4.Text = "Nome:";
			// 
			// Singolo
			// 
			this.Singolo.Location = new System.Drawing.Point(80, 30);
			this.Singolo.Name = "Singolo";
			this.Singolo.Size = new System.Drawing.Size(150, 20);
			this.Singolo.TabIndex = 1;
			this.Singolo.Text = "Giocatore 1";
			this.Singolo.TextChanged += new System.EventHandler(this.Singolo_TextChanged);
			// 
			// btnOKSingolo
			// 
			this.btnOKSingolo.Location = new System.Drawing.Point(85, 75);
			this.btnOKSingolo.Name = "btnOKSingolo";
			this.btnOKSingolo.Size = new System.Drawing.Size(80, 30);
			this.btnOKSingolo.TabIndex = 2;
			this.btnOKSingolo.Text = "OK";
			this.btnOKSingolo.Click += new System.EventHandler(this.btnOKSingolo_Click);
			// 
			// Nomi_Giocatori
			// 
			this.Nomi_Giocatori.BackColor = System.Drawing.SystemColors.Control;
			this.Nomi_Giocatori.Controls.Add(this.label5);
			this.Nomi_Giocatori.Controls.Add(this.Nome_1);
			this.Nomi_Giocatori.Controls.Add(this.label8);
			this.Nomi_Giocatori.Controls.Add(this.Nome_2);
			this.Nomi_Giocatori.Controls.Add(this.btnOK);
			this.Nomi_Giocatori.Location = new System.Drawing.Point(210, 200);
			this.Nomi_Giocatori.Name = "Nomi_Giocatori";
			this.Nomi_Giocatori.Size = new System.Drawing.Size(300, 160);
			this.Nomi_Giocatori.TabIndex = 16;
			this.Nomi_Giocatori.TabStop = false;
			this.Nomi_Giocatori.Text = "Nomi dei Giocatori";
			this.Nomi_Giocatori.Visible = false;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(15, 33);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(120, 20);
			this.label5.TabIndex = 0;
			this.label5.Text = "Destra (w, s):";
			// 
			// Nome_1
			// 
			this.Nome_1.Location = new System.Drawing.Point(135, 30);
			this.Nome_1.Name = "Nome_1";
			this.Nome_1.Size = new System.Drawing.Size(150, 20);
			this.Nome_1.TabIndex = 1;
			this.Nome_1.Text = "Giocatore 1";
			this.Nome_1.TextChanged += new System.EventHandler(this.Nome_1_TextChanged);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(15, 68);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(120, 20);
			this.label8.TabIndex = 2;
			this.label8.Text = "Sinistra (o, l):";
			// 
			// Nome_2
			// 
			this.Nome_2.Location = new System.Drawing.Point(135, 65);
			this.Nome_2.Name = "Nome_2";
			this.Nome_2.Size = new System.Drawing.Size(150, 20);
			this.Nome_2.TabIndex = 3;
			this.Nome_2.Text = "Giocatore 2";
			this.Nome_2.TextChanged += new System.EventHandler(this.Nome_2_TextChanged);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(110, 112);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 30);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// Timer_Pallina
			// 
			this.Timer_Pallina.Interval = 1;
			this.Timer_Pallina.Tick += new System.EventHandler(this.Timer_Pallina_Tick);
			// 
			// Timer_Barra_Player
			// 
			this.Timer_Barra_Player.Interval = 1;
			this.Timer_Barra_Player.Tick += new System.EventHandler(this.Timer_Barra_Player_Tick);
			// 
			// timerbarracom
			// 
			this.timerbarracom.Interval = 1;
			this.timerbarracom.Tick += new System.EventHandler(this.timerbarracom_Tick);
			// 
			// Start
			// 
			this.Start.Interval = 50;
			this.Start.Tick += new System.EventHandler(this.Start_Tick_1);
			// 
			// Effetto_Grafico
			// 
			this.Effetto_Grafico.Interval = 50;
			this.Effetto_Grafico.Tick += new System.EventHandler(this.Effetto_Grafico_Tick);
			// 
			// Effetto_Grafico_2
			// 
			this.Effetto_Grafico_2.Interval = 50;
			this.Effetto_Grafico_2.Tick += new System.EventHandler(this.Effetto_Grafico_2_Tick);
			// 
			// Discesa_Pallina
			// 
			this.Discesa_Pallina.Interval = 10;
			this.Discesa_Pallina.Tick += new System.EventHandler(this.Discesa_Pallina_Tick);
			// 
			// Pong_Revolution
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(720, 576);
			this.Controls.Add(this.txtval);
			this.Controls.Add(this.Pallina_Futuristica);
			this.Controls.Add(this.La_Barra1);
			this.Controls.Add(this.Barra_Player);
			this.Controls.Add(this.Punteggio_CPU);
			this.Controls.Add(this.Punteggio_Utente);
			this.Controls.Add(this.Titolo);
			this.Controls.Add(this.Etichetta_Nome2);
			this.Controls.Add(this.Etichetta_Nome1);
			this.Controls.Add(this.Tre);
			this.Controls.Add(this.Due);
			this.Controls.Add(this.Uno);
			this.Controls.Add(this.Go_Giallo);
			this.Controls.Add(this.Go_Bianco);
			this.Controls.Add(this.Seleziona_Numero_Giocatori);
			this.Controls.Add(this.Nome_Giocatore);
			this.Controls.Add(this.Nomi_Giocatori);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Pong_Revolution";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Pong Revolution";
			this.Load += new System.EventHandler(this.Pong_Revolution_Load);
			this.Seleziona_Numero_Giocatori.ResumeLayout(false);
			this.Nome_Giocatore.ResumeLayout(false);
			this.Nomi_Giocatori.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
