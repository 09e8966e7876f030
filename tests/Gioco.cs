using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Il thread dell'interfaccia che tutti i test condividono, e il timer che risponde alle MessageBox.
static class Ui
{
	static readonly BlockingCollection<Action> coda = new BlockingCollection<Action>();
	static System.Windows.Forms.Timer risponditore;
	public static DialogResult SiNo = DialogResult.Yes;		// risposta alle domande Yes/No
	public static Action AllaFinestra;						// eseguita quando una finestra compare
	public static readonly List<string> Testi = new List<string>();

	static Ui()
	{
		var t = new Thread(() => { foreach (var a in coda.GetConsumingEnumerable()) a(); });
		t.SetApartmentState(ApartmentState.STA);
		t.IsBackground = true;
		t.Start();
	}

	public static void Esegui(Action corpo)
	{
		Exception errore = null;
		var fatto = new ManualResetEventSlim();
		coda.Add(() =>
		{
			try
			{
				if (risponditore == null)
				{
					risponditore = new System.Windows.Forms.Timer();
					risponditore.Interval = 20;
					risponditore.Tick += Rispondi;
					risponditore.Start();
				}
				SiNo = DialogResult.Yes;
				AllaFinestra = null;
				Testi.Clear();
				corpo();
			}
			catch (Exception e) { errore = e; }
			finally { fatto.Set(); }
		});
		if (!fatto.Wait(60000))
			throw new TimeoutException("il test non è finito in 60 s");
		if (errore != null)
			ExceptionDispatchInfo.Capture(errore).Throw();
	}

	// Chiude la MessageBox aperta con OK, o con SiNo se chiede Yes/No, e ne annota il testo.
	static void Rispondi(object sender, EventArgs e)
	{
		foreach (Form f in Application.OpenForms)
		{
			FieldInfo testo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			if (testo == null || !f.Visible || f.Tag != null)
				continue;
			f.Tag = "risposta";
			Testi.Add(f.Text + ": " + testo.GetValue(f));
			if (AllaFinestra != null)
				AllaFinestra();
			string bottone = SiNo == DialogResult.Yes ? "Yes" : "No";
			foreach (Control c in f.Controls)
				if (c is Button && (c.Text == "OK" || c.Text == bottone))
				{
					((Button)c).PerformClick();
					return;
				}
		}
	}
}

// Il form del gioco, mostrato come fa Main, con l'accesso per riflessione alle sue parti private.
class Gioco : IDisposable
{
	const BindingFlags Privati = BindingFlags.NonPublic | BindingFlags.Instance;
	public readonly Pong_Revolution.Pong_Revolution Finestra = new Pong_Revolution.Pong_Revolution();

	public Gioco()
	{
		Finestra.Show();
	}

	// Una partita già iniziata: scelta la modalità, confermati i nomi, il countdown finito.
	public static Gioco Partita(bool dueGiocatori)
	{
		var g = new Gioco();
		if (dueGiocatori)
		{
			g.Campo<Button>("Player1_vs_Player2").PerformClick();
			g.Campo<Button>("btnOK").PerformClick();
		}
		else
		{
			g.Campo<Button>("CPU_vs_Player").PerformClick();
			g.Campo<Button>("btnOKSingolo").PerformClick();
		}
		g.Intro();
		return g;
	}

	// L'animazione d'ingresso e il countdown, tick per tick; la palla e le barre restano ferme.
	public void Intro()
	{
		Finche("Effetto_Grafico", "Effetto_Grafico_Tick");
		Finche("Discesa_Pallina", "Discesa_Pallina_Tick");
		Finche("Start", "Start_Tick_1");
		Timer("Timer_Pallina").Enabled = Timer("Timer_Barra_Player").Enabled = false;
	}

	// Lascia girare i timer veri finché la condizione non vale (30 s al più).
	public static void Attendi(Func<bool> condizione)
	{
		DateTime fine = DateTime.Now.AddSeconds(30);
		while (!condizione() && DateTime.Now < fine)
		{
			Application.DoEvents();
			Thread.Sleep(1);
		}
	}

	// I tick di un timer, finché il gioco stesso non lo spegne.
	public void Finche(string timer, string gestore)
	{
		for (int i = 0; i < 1000 && Timer(timer).Enabled; i++)
			Chiama(gestore);
	}

	public T Campo<T>(string nome) { return (T)typeof(Pong_Revolution.Pong_Revolution).GetField(nome, Privati).GetValue(Finestra); }
	public Label Etichetta(string nome) { return Campo<Label>(nome); }
	public System.Windows.Forms.Timer Timer(string nome) { return Campo<System.Windows.Forms.Timer>(nome); }

	public void Chiama(string gestore)
	{
		typeof(Pong_Revolution.Pong_Revolution).GetMethod(gestore, Privati).Invoke(Finestra, new object[] { null, EventArgs.Empty });
	}

	// Un tasto premuto: la textbox nascosta riceve il carattere.
	public void Tasto(string tasto)
	{
		Campo<TextBox>("txtval").Text = tasto;
	}

	public void Dispose()
	{
		Finestra.Dispose();
	}
}
