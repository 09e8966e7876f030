using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class Pong_RevolutionTests
{
	// 1. Avvio: i riquadri dei crediti e della domanda; Yes lascia il form aperto, No chiude il programma.
	[Fact]
	public void Avvio_Yes_resta_aperto_No_chiude_il_programma()
	{
		Ui.Esegui(() =>
		{
			using (var g = new Gioco())
			{
				Assert.Equal(3, Ui.Testi.Count);
				Assert.Contains("Esposito Marco", Ui.Testi[0]);
				Assert.Contains("Buon Divertimento!", Ui.Testi[2]);
				Assert.True(g.F.Visible);
				Assert.True(g.C<GroupBox>("Seleziona_Numero_Giocatori").Visible);
			}
			Ui.Testi.Clear();
			Ui.SiNo = DialogResult.No;
			typeof(Pong_Revolution.Pong_Revolution).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
			Assert.Equal(2, Ui.Testi.Count);
		});
	}

	// 2. Contro il computer: nome, istruzioni, animazione d'ingresso e countdown con i timer veri.
	[Fact]
	public void Un_giocatore_nome_istruzioni_intro_e_countdown()
	{
		Ui.Esegui(() =>
		{
			using (var g = new Gioco())
			{
				g.C<Button>("CPU_vs_Player").PerformClick();
				Assert.True(g.C<GroupBox>("Nome_Giocatore").Visible);
				Assert.False(g.C<GroupBox>("Seleziona_Numero_Giocatori").Visible);
				g.C<TextBox>("Singolo").Text = "";
				Assert.Equal("Giocatore 1", g.C<TextBox>("Singolo").Text);
				g.C<TextBox>("Singolo").Text = "Sara";
				g.C<Button>("btnOKSingolo").PerformClick();
				Assert.Contains("Sara,per muovere la tua barra", Ui.Testi[3]);
				Assert.Equal("Sara", g.L("Etichetta_Nome1").Text);
				Assert.Equal("CPU", g.L("Etichetta_Nome2").Text);
				Assert.False(g.C<GroupBox>("Nome_Giocatore").Visible);
				Assert.True(g.C<TextBox>("txtval").Focused);

				Gioco.Attendi(() => g.F.DiscesaOK == 1);
				g.T("Timer_Pallina").Enabled = false;
				Assert.Equal(1, g.F.DiscesaOK);
				Assert.False(g.T("Discesa_Pallina").Enabled);
				Assert.False(g.T("Start").Enabled);
				Assert.Equal(new Point(40, 0), g.L("Punteggio_CPU").Location);
				Assert.Equal(new Point(624, 0), g.L("Punteggio_Utente").Location);
				Assert.Equal(new Point(16, 216), g.L("La_Barra1").Location);
				Assert.Equal(new Point(679, 216), g.L("Barra_Player").Location);
				Assert.Equal(272, g.L("Pallina_Futuristica").Location.Y);
				Assert.True(g.L("Pallina_Futuristica").Visible);
				Assert.True(g.L("Titolo").Visible);
				Assert.False(g.L("Go_Giallo").Visible || g.L("Go_Bianco").Visible);
			}
		});
	}

	// 3. La partita contro il computer: tasti, barra del computer, punto, vittoria e chiusura.
	[Fact]
	public void Contro_il_computer_tasti_punti_e_fine_partita()
	{
		Ui.Esegui(() =>
		{
			using (var g = Gioco.Partita(false))
			{
				g.F.DiscesaOK = 0;
				g.Tasto("w");
				Assert.Equal(216, g.F.ymov);
				Assert.Equal("", g.C<TextBox>("txtval").Text);
				g.F.DiscesaOK = 1;

				g.Tasto("w");
				Assert.Equal(211, g.F.ymov);
				Gioco.Attendi(() => !g.T("Timer_Barra_Player").Enabled);
				Assert.Equal(new Point(679, 211), g.L("Barra_Player").Location);
				Assert.Equal("", g.C<TextBox>("txtval").Text);
				g.Tasto("s");
				g.Chiama("Timer_Barra_Player_Tick");
				Assert.Equal(new Point(679, 216), g.L("Barra_Player").Location);
				g.Tasto("x");
				Assert.Equal("", g.C<TextBox>("txtval").Text);
				g.Tasto("o");
				Assert.Equal(216, g.F.ycom);

				g.F.x = 300; g.F.y = 100; g.F.Flag = 3; g.F.Flag2 = 0;
				g.T("Timer_Pallina").Enabled = true;
				Gioco.Attendi(() => g.F.x <= 200);
				g.T("Timer_Pallina").Enabled = g.T("timerbarracom").Enabled = false;
				Assert.True(g.F.y > 100);
				Assert.True(g.F.ycom < 216);
				Assert.Equal(new Point(16, g.F.ycom), g.L("La_Barra1").Location);
				g.F.y = 400; g.F.ycom = 216;
				g.Chiama("timerbarracom_Tick");
				Assert.Equal(new Point(16, 218), g.L("La_Barra1").Location);

				g.F.p_play = 9;
				g.F.x = -30;
				g.F.Flag = g.F.Flag2 = 0;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Contains("Complimenti Giocatore 1 ,hai vinto la Partita!", Ui.Testi[Ui.Testi.Count - 1]);
				Assert.False(g.L("Pallina_Futuristica").Visible);
				Assert.Equal(0, g.F.p_play);
				g.Finche("Effetto_Grafico_2", "Effetto_Grafico_2_Tick");
				Assert.False(g.T("Effetto_Grafico_2").Enabled);
				Assert.True(g.C<GroupBox>("Seleziona_Numero_Giocatori").Visible);
				Assert.True(g.C<Button>("CPU_vs_Player").Enabled);
				Assert.Equal("0", g.L("Punteggio_CPU").Text);
				Assert.Equal("0", g.L("Punteggio_Utente").Text);
				Assert.Equal(new Point(40, -30), g.L("Punteggio_CPU").Location);
				Assert.False(g.L("Etichetta_Nome1").Visible);
			}
		});
	}

	// 4. Due giocatori: i nomi, i tasti delle due barre, il computer fermo, la vittoria.
	[Fact]
	public void Due_giocatori_nomi_tasti_e_vittoria()
	{
		Ui.Esegui(() =>
		{
			using (var g = new Gioco())
			{
				g.C<Button>("Player1_vs_Player2").PerformClick();
				Assert.True(g.C<GroupBox>("Nomi_Giocatori").Visible);
				g.C<TextBox>("Nome_1").Text = "";
				g.C<TextBox>("Nome_2").Text = "";
				Assert.Equal("Giocatore 1", g.C<TextBox>("Nome_1").Text);
				Assert.Equal("Giocatore 2", g.C<TextBox>("Nome_2").Text);
				g.C<TextBox>("Nome_1").Text = "Elena";
				g.C<TextBox>("Nome_2").Text = "Paolo";
				g.C<Button>("btnOK").PerformClick();
				Assert.Contains("barra di Elena (quella a Destra)", Ui.Testi[3]);
				Assert.Contains("barra di Paolo (quella a Sinistra)", Ui.Testi[3]);
				Assert.Equal("Elena", g.L("Etichetta_Nome1").Text);
				Assert.Equal("Paolo", g.L("Etichetta_Nome2").Text);
				Assert.True(g.T("Effetto_Grafico").Enabled && g.T("Discesa_Pallina").Enabled);
				g.Intro();

				g.Tasto("o");
				g.Chiama("Timer_Barra_Player_Tick");
				Assert.Equal(new Point(16, 211), g.L("La_Barra1").Location);
				g.Tasto("l");
				g.Chiama("Timer_Barra_Player_Tick");
				Assert.Equal(new Point(16, 216), g.L("La_Barra1").Location);
				g.Tasto("w");
				g.Chiama("Timer_Barra_Player_Tick");
				Assert.Equal(new Point(679, 211), g.L("Barra_Player").Location);
				g.Tasto("x");
				Assert.Equal("", g.C<TextBox>("txtval").Text);

				g.F.y = 500;
				g.Chiama("timerbarracom_Tick");
				Assert.Equal(216, g.F.ycom);

				g.F.p_cpu = 9;
				g.F.x = 750;
				g.F.Flag = g.F.Flag2 = 0;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Contains("Ha vinto Paolo!", Ui.Testi[Ui.Testi.Count - 1]);
				Assert.Equal(0, g.F.Flag_Giocatori2);
				Assert.True(g.T("Effetto_Grafico_2").Enabled);
			}
		});
	}

	// 5. "?" in gioco: i timer della palla e delle barre fermi mentre il riquadro è aperto, poi ripartono.
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void Punto_di_domanda_ferma_e_riprende_il_gioco(bool dueGiocatori)
	{
		Ui.Esegui(() =>
		{
			using (var g = Gioco.Partita(dueGiocatori))
			{
				bool fermi = false;
				Ui.AllaFinestra = () => fermi = !g.T("Timer_Pallina").Enabled && !g.T("Timer_Barra_Player").Enabled && !g.T("timerbarracom").Enabled;
				g.T("Timer_Pallina").Enabled = true;
				g.Tasto("?");
				Assert.Contains("Codice Funzione Nascosto", Ui.Testi[Ui.Testi.Count - 1]);
				Assert.True(fermi);
				Assert.True(g.T("Timer_Pallina").Enabled);
				Assert.True(g.T("Timer_Barra_Player").Enabled);
				g.T("Timer_Pallina").Enabled = g.T("Timer_Barra_Player").Enabled = g.T("timerbarracom").Enabled = false;
			}
		});
	}

	// 6. "$" in gioco: i timer del gioco a 100 ms, e di nuovo a 1 ms al "$" seguente.
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void Dollaro_rallenta_e_ripristina_il_gioco(bool dueGiocatori)
	{
		Ui.Esegui(() =>
		{
			using (var g = Gioco.Partita(dueGiocatori))
			{
				g.Tasto("$");
				Assert.Contains("Attivato", Ui.Testi[Ui.Testi.Count - 1]);
				Assert.Equal(100, g.T("Timer_Pallina").Interval);
				Assert.Equal(100, g.T("Timer_Barra_Player").Interval);
				Assert.True(g.T("Timer_Pallina").Enabled);
				g.Tasto("$");
				Assert.Contains("Disattivato", Ui.Testi[Ui.Testi.Count - 1]);
				Assert.Equal(1, g.T("Timer_Pallina").Interval);
				Assert.Equal(1, g.T("Timer_Barra_Player").Interval);
				g.T("Timer_Pallina").Enabled = g.T("Timer_Barra_Player").Enabled = g.T("timerbarracom").Enabled = false;
			}
		});
	}

	// Le tre bande di ciascuna barra: alta (sale), centrale (dritta, bordi compresi), bassa (scende); fuori dalle bande la palla passa.
	[Fact]
	public void Bande_delle_due_barre()
	{
		Ui.Esegui(() =>
		{
			using (var g = Gioco.Partita(false))
			{
				foreach (var caso in new[] { new[] { 202, 2 }, new[] { 256, 1 }, new[] { 296, 1 }, new[] { 334, 3 }, new[] { 340, 0 } })
				{
					g.F.x = 664; g.F.y = caso[0]; g.F.ymov = 216; g.F.Flag = 0; g.F.Flag2 = 1;
					g.Chiama("Timer_Pallina_Tick");
					Assert.Equal(caso[1], g.F.Flag);
					Assert.Equal(caso[1] == 0 ? 666 : 662, g.F.x);

					g.F.x = 26; g.F.y = caso[0]; g.F.ycom = 216; g.F.Flag = 1; g.F.Flag2 = 0;
					g.Chiama("Timer_Pallina_Tick");
					Assert.Equal(caso[1], g.F.Flag2);
					Assert.Equal(caso[1] == 0 ? 24 : 26, g.F.x);
				}
				g.T("timerbarracom").Enabled = false;
			}
		});
	}

	// La palla che sale rimbalza in alto (y 0) e quella che scende in basso (y 560), in entrambe le direzioni.
	[Fact]
	public void Rimbalzi_in_alto_e_in_basso()
	{
		Ui.Esegui(() =>
		{
			using (var g = Gioco.Partita(false))
			{
				g.F.x = 300; g.F.y = 0; g.F.Flag = 2; g.F.Flag2 = 0;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Equal(3, g.F.Flag);
				g.Chiama("Timer_Pallina_Tick");
				Assert.Equal(0, g.F.y);
				g.F.y = 560;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Equal(2, g.F.Flag);

				g.F.x = 400; g.F.y = 0; g.F.Flag = 0; g.F.Flag2 = 2;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Equal(3, g.F.Flag2);
				g.F.y = 560;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Equal(2, g.F.Flag2);
				Assert.Equal(new Point(404, 562), g.L("Pallina_Futuristica").Location);
				g.T("timerbarracom").Enabled = false;
			}
		});
	}

	// Le barre restano entro 1..456 (quella del computer entro 1..455).
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void Limiti_delle_barre(bool dueGiocatori)
	{
		Ui.Esegui(() =>
		{
			using (var g = Gioco.Partita(dueGiocatori))
			{
				g.F.ymov = 1;
				g.Tasto("w");
				Assert.Equal(1, g.F.ymov);
				g.Chiama("Timer_Barra_Player_Tick");
				g.F.ymov = 456;
				g.Tasto("s");
				Assert.Equal(456, g.F.ymov);
				g.Chiama("Timer_Barra_Player_Tick");
				if (dueGiocatori)
				{
					g.F.ycom = 1;
					g.Tasto("o");
					Assert.Equal(1, g.F.ycom);
					g.Chiama("Timer_Barra_Player_Tick");
					g.F.ycom = 456;
					g.Tasto("l");
					Assert.Equal(456, g.F.ycom);
				}
				else
				{
					g.F.ycom = 455; g.F.y = 600;
					g.Chiama("timerbarracom_Tick");
					Assert.Equal(455, g.F.ycom);
					g.F.ycom = 1; g.F.y = 0;
					g.Chiama("timerbarracom_Tick");
					Assert.Equal(1, g.F.ycom);
				}
			}
		});
	}

	// Palla fuori a sinistra: punto a destra e battuta verso destra; fuori a destra: punto a sinistra e battuta verso sinistra.
	[Fact]
	public void Punti_e_battuta()
	{
		Ui.Esegui(() =>
		{
			using (var g = Gioco.Partita(false))
			{
				g.F.x = -28; g.F.y = 300; g.F.Flag = 1; g.F.Flag2 = 0; g.F.ycom = 100; g.F.ymov = 50;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Equal("1", g.L("Punteggio_Utente").Text);
				Assert.Equal("0", g.L("Punteggio_CPU").Text);
				Assert.Equal(new Point(30, 280), g.L("Pallina_Futuristica").Location);
				Assert.Equal(new Point(16, 216), g.L("La_Barra1").Location);
				Assert.Equal(216, g.F.ymov);
				Assert.Equal(1, g.F.Flag2);
				Assert.Equal(0, g.F.Flag);

				g.F.x = 748; g.F.Flag = 0; g.F.Flag2 = 1;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Equal("1", g.L("Punteggio_CPU").Text);
				Assert.Equal(new Point(670, 280), g.L("Pallina_Futuristica").Location);
				Assert.Equal(1, g.F.Flag);
				Assert.Equal(0, g.F.Flag2);
				Assert.False(g.T("timerbarracom").Enabled);
			}
		});
	}

	// A 10 punti il riquadro di fine partita nomina il vincitore, in ognuno dei quattro casi.
	[Theory]
	[InlineData(false, false, "Spiacente Giocatore 1,ha vinto il computer.")]
	[InlineData(false, true, "Complimenti Giocatore 1 ,hai vinto la Partita!")]
	[InlineData(true, false, "Ha vinto Giocatore 2!")]
	[InlineData(true, true, "Ha vinto Giocatore 1!")]
	public void Vincitore_a_dieci_punti(bool dueGiocatori, bool destra, string messaggio)
	{
		Ui.Esegui(() =>
		{
			using (var g = Gioco.Partita(dueGiocatori))
			{
				g.F.Flag = g.F.Flag2 = 0;
				g.F.p_play = g.F.p_cpu = 8;
				g.F.x = destra ? -30 : 750;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Equal(4, Ui.Testi.Count);
				g.F.Flag = g.F.Flag2 = 0;
				g.F.x = destra ? -30 : 750;
				g.Chiama("Timer_Pallina_Tick");
				Assert.EndsWith(messaggio, Ui.Testi[Ui.Testi.Count - 1]);
				Assert.Equal(0, g.F.Flag_Giocatori2);
				Assert.Equal(0, g.F.DiscesaOK);
				Assert.False(g.T("Timer_Pallina").Enabled);
				Assert.True(g.T("Effetto_Grafico_2").Enabled);
			}
		});
	}
}
