/*
 * Drives the Pong form through Ui.Esegui, so each body runs on the shared STA thread and its
 * failure is rethrown to xUnit, and through Gioco's reflection helpers. Tests read message box
 * texts from Ui.Testi, control locations and timer states. Most set game fields and call tick
 * handlers directly, so each step is exact; only a few let the real timers run through
 * Gioco.Attendi. Tests that turn the game timers on switch them off again before the form is
 * disposed.
 */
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
				// Showing the form produces three answered boxes. The count holds only because
				// Ui.Rispondi clicks OK or Yes on each one; Testi[0] and Testi[2] are checked by
				// fixed text.
				Assert.Equal(3, Ui.Testi.Count);
				Assert.Contains("Esposito Marco", Ui.Testi[0]);
				Assert.Contains("Buon Divertimento!", Ui.Testi[2]);
				Assert.True(g.Finestra.Visible);
				Assert.True(g.Campo<GroupBox>("Seleziona_Numero_Giocatori").Visible);
			}
			// Esegui clears Testi only before the body, so it is cleared here to count Main's
			// boxes from zero.
			Ui.Testi.Clear();
			// Answering No to the Yes/No question makes Main return after only two boxes instead
			// of three; Main is private and static, hence the reflection call.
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
				g.Campo<Button>("CPU_vs_Player").PerformClick();
				Assert.True(g.Campo<GroupBox>("Nome_Giocatore").Visible);
				Assert.False(g.Campo<GroupBox>("Seleziona_Numero_Giocatori").Visible);
				// An empty name is expected to come back as the default through the TextChanged
				// handler wired in the designer.
				g.Campo<TextBox>("Singolo").Text = "";
				Assert.Equal("Giocatore 1", g.Campo<TextBox>("Singolo").Text);
				g.Campo<TextBox>("Singolo").Text = "Sara";
				g.Campo<Button>("btnOKSingolo").PerformClick();
				// Testi[3] is the instruction box, after the three startup ones; the text has no
				// space after the comma.
				Assert.Contains("Sara,per muovere la tua barra", Ui.Testi[3]);
				Assert.Equal("Sara", g.Etichetta("Etichetta_Nome1").Text);
				Assert.Equal("CPU", g.Etichetta("Etichetta_Nome2").Text);
				Assert.False(g.Campo<GroupBox>("Nome_Giocatore").Visible);
				// txtval sits at (-100, -100) in the designer, out of sight, and keys reach the
				// game through its Text, as Gioco.Tasto does.
				Assert.True(g.Campo<TextBox>("txtval").Focused);

				// Real timers run until DiscesaOK is 1, or for 30 s at most. Attendi returns
				// silently on timeout, so the value is asserted again afterwards. Timer_Pallina is
				// stopped at once so the later asserts see a still ball.
				Gioco.Attendi(() => g.Finestra.DiscesaOK == 1);
				g.Timer("Timer_Pallina").Enabled = false;
				Assert.Equal(1, g.Finestra.DiscesaOK);
				Assert.False(g.Timer("Discesa_Pallina").Enabled);
				Assert.False(g.Timer("Start").Enabled);
				// Scores move from Y -30 in the designer to 0, and paddles from X -45 and 710 to
				// 16 and 679.
				Assert.Equal(new Point(40, 0), g.Etichetta("Punteggio_CPU").Location);
				Assert.Equal(new Point(624, 0), g.Etichetta("Punteggio_Utente").Location);
				Assert.Equal(new Point(16, 216), g.Etichetta("La_Barra1").Location);
				Assert.Equal(new Point(679, 216), g.Etichetta("Barra_Player").Location);
				Assert.Equal(272, g.Etichetta("Pallina_Futuristica").Location.Y);
				Assert.True(g.Etichetta("Pallina_Futuristica").Visible);
				Assert.True(g.Etichetta("Titolo").Visible);
				Assert.False(g.Etichetta("Go_Giallo").Visible || g.Etichetta("Go_Bianco").Visible);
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
				// While DiscesaOK is 0, "w" leaves ymov at 216 but still empties txtval; with
				// DiscesaOK at 1 the same key moves it 5 up, from 216 to 211.
				g.Finestra.DiscesaOK = 0;
				g.Tasto("w");
				Assert.Equal(216, g.Finestra.ymov);
				Assert.Equal("", g.Campo<TextBox>("txtval").Text);
				g.Finestra.DiscesaOK = 1;

				g.Tasto("w");
				Assert.Equal(211, g.Finestra.ymov);
				// The game itself switches Timer_Barra_Player off once the label has reached ymov.
				Gioco.Attendi(() => !g.Timer("Timer_Barra_Player").Enabled);
				Assert.Equal(new Point(679, 211), g.Etichetta("Barra_Player").Location);
				Assert.Equal("", g.Campo<TextBox>("txtval").Text);
				g.Tasto("s");
				g.Chiama("Timer_Barra_Player_Tick");
				Assert.Equal(new Point(679, 216), g.Etichetta("Barra_Player").Location);
				// Keys with no action, like "x", are still cleared; "o" does nothing to ycom
				// against the computer.
				g.Tasto("x");
				Assert.Equal("", g.Campo<TextBox>("txtval").Text);
				g.Tasto("o");
				Assert.Equal(216, g.Finestra.ycom);

				// With Flag 3 and Flag2 0, the real Timer_Pallina runs until x is 200 or less. By
				// then y must have grown, and the computer paddle must have climbed above 216,
				// with its label following ycom.
				g.Finestra.x = 300; g.Finestra.y = 100; g.Finestra.Flag = 3; g.Finestra.Flag2 = 0;
				g.Timer("Timer_Pallina").Enabled = true;
				Gioco.Attendi(() => g.Finestra.x <= 200);
				g.Timer("Timer_Pallina").Enabled = g.Timer("timerbarracom").Enabled = false;
				Assert.True(g.Finestra.y > 100);
				Assert.True(g.Finestra.ycom < 216);
				Assert.Equal(new Point(16, g.Finestra.ycom), g.Etichetta("La_Barra1").Location);
				// With y at 400 and ycom at 216, one timerbarracom tick is expected to lower
				// La_Barra1 by 2, to 218.
				g.Finestra.y = 400; g.Finestra.ycom = 216;
				g.Chiama("timerbarracom_Tick");
				Assert.Equal(new Point(16, 218), g.Etichetta("La_Barra1").Location);

				// p_play at 9 with x at -30 makes one tick score the tenth point. The winner box
				// uses the default name, since Singolo was left unchanged.
				g.Finestra.p_play = 9;
				g.Finestra.x = -30;
				g.Finestra.Flag = g.Finestra.Flag2 = 0;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Contains("Complimenti Giocatore 1 ,hai vinto la Partita!", Ui.Testi[Ui.Testi.Count - 1]);
				Assert.False(g.Etichetta("Pallina_Futuristica").Visible);
				Assert.Equal(0, g.Finestra.p_play);
				// Finche runs the closing animation until it stops itself, then the menu, scores
				// and score positions must be back to their designer values.
				g.Finche("Effetto_Grafico_2", "Effetto_Grafico_2_Tick");
				Assert.False(g.Timer("Effetto_Grafico_2").Enabled);
				Assert.True(g.Campo<GroupBox>("Seleziona_Numero_Giocatori").Visible);
				Assert.True(g.Campo<Button>("CPU_vs_Player").Enabled);
				Assert.Equal("0", g.Etichetta("Punteggio_CPU").Text);
				Assert.Equal("0", g.Etichetta("Punteggio_Utente").Text);
				Assert.Equal(new Point(40, -30), g.Etichetta("Punteggio_CPU").Location);
				Assert.False(g.Etichetta("Etichetta_Nome1").Visible);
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
				g.Campo<Button>("Player1_vs_Player2").PerformClick();
				Assert.True(g.Campo<GroupBox>("Nomi_Giocatori").Visible);
				// Each emptied name box gets its own default back.
				g.Campo<TextBox>("Nome_1").Text = "";
				g.Campo<TextBox>("Nome_2").Text = "";
				Assert.Equal("Giocatore 1", g.Campo<TextBox>("Nome_1").Text);
				Assert.Equal("Giocatore 2", g.Campo<TextBox>("Nome_2").Text);
				g.Campo<TextBox>("Nome_1").Text = "Elena";
				g.Campo<TextBox>("Nome_2").Text = "Paolo";
				g.Campo<Button>("btnOK").PerformClick();
				// Nome_1's player owns the right paddle and Nome_2's the left one, as the designer
				// labels "Destra (w, s)" and "Sinistra (o, l)" say.
				Assert.Contains("barra di Elena (quella a Destra)", Ui.Testi[3]);
				Assert.Contains("barra di Paolo (quella a Sinistra)", Ui.Testi[3]);
				Assert.Equal("Elena", g.Etichetta("Etichetta_Nome1").Text);
				Assert.Equal("Paolo", g.Etichetta("Etichetta_Nome2").Text);
				// btnOK must have started the intro timers; Intro then ticks them by hand.
				Assert.True(g.Timer("Effetto_Grafico").Enabled && g.Timer("Discesa_Pallina").Enabled);
				g.Intro();

				// In two-player mode, "o" and "l" move La_Barra1 by 5 each way, and "w" moves
				// Barra_Player.
				g.Tasto("o");
				g.Chiama("Timer_Barra_Player_Tick");
				Assert.Equal(new Point(16, 211), g.Etichetta("La_Barra1").Location);
				g.Tasto("l");
				g.Chiama("Timer_Barra_Player_Tick");
				Assert.Equal(new Point(16, 216), g.Etichetta("La_Barra1").Location);
				g.Tasto("w");
				g.Chiama("Timer_Barra_Player_Tick");
				Assert.Equal(new Point(679, 211), g.Etichetta("Barra_Player").Location);
				g.Tasto("x");
				Assert.Equal("", g.Campo<TextBox>("txtval").Text);

				// With y far below, ycom stays at 216, so the left paddle does not follow on its
				// own in two-player mode.
				g.Finestra.y = 500;
				g.Chiama("timerbarracom_Tick");
				Assert.Equal(216, g.Finestra.ycom);

				// x at 750 gives the point to the left-hand player, Nome_2's Paolo, and the tenth
				// point ends the game.
				g.Finestra.p_cpu = 9;
				g.Finestra.x = 750;
				g.Finestra.Flag = g.Finestra.Flag2 = 0;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Contains("Ha vinto Paolo!", Ui.Testi[Ui.Testi.Count - 1]);
				Assert.Equal(0, g.Finestra.Flag_Giocatori2);
				Assert.True(g.Timer("Effetto_Grafico_2").Enabled);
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
				// AllaFinestra runs inside Rispondi while the "?" box is still open, so fermi
				// records the timers during the pause. The asserts after the box show they
				// restart; Timer_Pallina is turned on first so there is something to pause.
				bool fermi = false;
				Ui.AllaFinestra = () => fermi = !g.Timer("Timer_Pallina").Enabled && !g.Timer("Timer_Barra_Player").Enabled && !g.Timer("timerbarracom").Enabled;
				g.Timer("Timer_Pallina").Enabled = true;
				g.Tasto("?");
				Assert.Contains("Codice Funzione Nascosto", Ui.Testi[Ui.Testi.Count - 1]);
				Assert.True(fermi);
				Assert.True(g.Timer("Timer_Pallina").Enabled);
				Assert.True(g.Timer("Timer_Barra_Player").Enabled);
				g.Timer("Timer_Pallina").Enabled = g.Timer("Timer_Barra_Player").Enabled = g.Timer("timerbarracom").Enabled = false;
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
				// The first "$" sets both game timers to 100 ms and keeps the ball running; the
				// second restores 1 ms, the designer value.
				g.Tasto("$");
				Assert.Contains("Attivato", Ui.Testi[Ui.Testi.Count - 1]);
				Assert.Equal(100, g.Timer("Timer_Pallina").Interval);
				Assert.Equal(100, g.Timer("Timer_Barra_Player").Interval);
				Assert.True(g.Timer("Timer_Pallina").Enabled);
				g.Tasto("$");
				Assert.Contains("Disattivato", Ui.Testi[Ui.Testi.Count - 1]);
				Assert.Equal(1, g.Timer("Timer_Pallina").Interval);
				Assert.Equal(1, g.Timer("Timer_Barra_Player").Interval);
				g.Timer("Timer_Pallina").Enabled = g.Timer("Timer_Barra_Player").Enabled = g.Timer("timerbarracom").Enabled = false;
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
				// Each pair holds the value for y and the expected flag, with the paddle at 216
				// and 120 high in the designer. Moving right with Flag2 1, a hit sets Flag and
				// takes x from 664 to 662. A miss leaves Flag 0 and x at 666. For example, {334,
				// 3} expects Flag 3 and x 662, while {340, 0} expects 0 and 666.
				foreach (var caso in new[] { new[] { 202, 2 }, new[] { 256, 1 }, new[] { 296, 1 }, new[] { 334, 3 }, new[] { 340, 0 } })
				{
					g.Finestra.x = 664; g.Finestra.y = caso[0]; g.Finestra.ymov = 216; g.Finestra.Flag = 0; g.Finestra.Flag2 = 1;
					g.Chiama("Timer_Pallina_Tick");
					Assert.Equal(caso[1], g.Finestra.Flag);
					Assert.Equal(caso[1] == 0 ? 666 : 662, g.Finestra.x);

					// Mirror case on the left paddle: the result lands in Flag2. A hit leaves x at
					// 26 and a miss moves it to 24.
					g.Finestra.x = 26; g.Finestra.y = caso[0]; g.Finestra.ycom = 216; g.Finestra.Flag = 1; g.Finestra.Flag2 = 0;
					g.Chiama("Timer_Pallina_Tick");
					Assert.Equal(caso[1], g.Finestra.Flag2);
					Assert.Equal(caso[1] == 0 ? 24 : 26, g.Finestra.x);
				}
				g.Timer("timerbarracom").Enabled = false;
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
				// At y 0, Flag 2 turns into 3 and y stays 0; at 560, Flag 3 turns back into 2.
				g.Finestra.x = 300; g.Finestra.y = 0; g.Finestra.Flag = 2; g.Finestra.Flag2 = 0;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Equal(3, g.Finestra.Flag);
				g.Chiama("Timer_Pallina_Tick");
				Assert.Equal(0, g.Finestra.y);
				g.Finestra.y = 560;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Equal(2, g.Finestra.Flag);

				// The same flip on Flag2. Over the two ticks x goes from 400 to 404, and y from
				// 560 to 562.
				g.Finestra.x = 400; g.Finestra.y = 0; g.Finestra.Flag = 0; g.Finestra.Flag2 = 2;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Equal(3, g.Finestra.Flag2);
				g.Finestra.y = 560;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Equal(2, g.Finestra.Flag2);
				Assert.Equal(new Point(404, 562), g.Etichetta("Pallina_Futuristica").Location);
				g.Timer("timerbarracom").Enabled = false;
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
				// ymov at 1 stays there on "w", and at 456 on "s". The tick in between lets the
				// paddle reach ymov before the next key.
				g.Finestra.ymov = 1;
				g.Tasto("w");
				Assert.Equal(1, g.Finestra.ymov);
				g.Chiama("Timer_Barra_Player_Tick");
				g.Finestra.ymov = 456;
				g.Tasto("s");
				Assert.Equal(456, g.Finestra.ymov);
				g.Chiama("Timer_Barra_Player_Tick");
				if (dueGiocatori)
				{
					g.Finestra.ycom = 1;
					g.Tasto("o");
					Assert.Equal(1, g.Finestra.ycom);
					g.Chiama("Timer_Barra_Player_Tick");
					g.Finestra.ycom = 456;
					g.Tasto("l");
					Assert.Equal(456, g.Finestra.ycom);
				}
				else
				{
					// The computer paddle stops at 455 when y is far below, and at 1 when y is 0.
					g.Finestra.ycom = 455; g.Finestra.y = 600;
					g.Chiama("timerbarracom_Tick");
					Assert.Equal(455, g.Finestra.ycom);
					g.Finestra.ycom = 1; g.Finestra.y = 0;
					g.Chiama("timerbarracom_Tick");
					Assert.Equal(1, g.Finestra.ycom);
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
				// Leaving on the left at x -28 scores for the right-hand side. It puts the ball at
				// (30, 280), resets both paddles to 216, and serves toward the right, with Flag2 1
				// and Flag 0.
				g.Finestra.x = -28; g.Finestra.y = 300; g.Finestra.Flag = 1; g.Finestra.Flag2 = 0; g.Finestra.ycom = 100; g.Finestra.ymov = 50;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Equal("1", g.Etichetta("Punteggio_Utente").Text);
				Assert.Equal("0", g.Etichetta("Punteggio_CPU").Text);
				Assert.Equal(new Point(30, 280), g.Etichetta("Pallina_Futuristica").Location);
				Assert.Equal(new Point(16, 216), g.Etichetta("La_Barra1").Location);
				Assert.Equal(216, g.Finestra.ymov);
				Assert.Equal(1, g.Finestra.Flag2);
				Assert.Equal(0, g.Finestra.Flag);

				// Leaving on the right at x 748 scores for the left-hand side, serves from (670,
				// 280) toward the left, and stops timerbarracom.
				g.Finestra.x = 748; g.Finestra.Flag = 0; g.Finestra.Flag2 = 1;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Equal("1", g.Etichetta("Punteggio_CPU").Text);
				Assert.Equal(new Point(670, 280), g.Etichetta("Pallina_Futuristica").Location);
				Assert.Equal(1, g.Finestra.Flag);
				Assert.Equal(0, g.Finestra.Flag2);
				Assert.False(g.Timer("timerbarracom").Enabled);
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
				// Flags are reset before each tick because every tick changes them. At 8 points
				// the first tick gives 9 and opens no box: the count stays at 4, the three startup
				// boxes plus the instructions. The second tick reaches 10 and shows the winner
				// box.
				g.Finestra.Flag = g.Finestra.Flag2 = 0;
				g.Finestra.p_play = g.Finestra.p_cpu = 8;
				g.Finestra.x = destra ? -30 : 750;
				g.Chiama("Timer_Pallina_Tick");
				Assert.Equal(4, Ui.Testi.Count);
				g.Finestra.Flag = g.Finestra.Flag2 = 0;
				g.Finestra.x = destra ? -30 : 750;
				g.Chiama("Timer_Pallina_Tick");
				Assert.EndsWith(messaggio, Ui.Testi[Ui.Testi.Count - 1]);
				Assert.Equal(0, g.Finestra.Flag_Giocatori2);
				Assert.Equal(0, g.Finestra.DiscesaOK);
				Assert.False(g.Timer("Timer_Pallina").Enabled);
				Assert.True(g.Timer("Effetto_Grafico_2").Enabled);
			}
		});
	}
}
