using System;
using UnityEngine;

// The console player: `dotnet run --project player [SCENE]`, then one command a line.
static class Program
{
	static void Main(string[] args)
	{
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		var oynatici = new Oynatici(args.Length > 0 ? args[0] : "ana");
		Console.Write(oynatici.Goster());
		string satir;
		while (!oynatici.Bitti && (satir = Console.ReadLine()) != null)
			if (satir.Trim() != "")
				try { Console.Write("> " + satir + "\n" + oynatici.Komut(satir)); }
				catch (FormatException) { Console.WriteLine("> " + satir + "\na number was expected"); }
		// The end of the input closes the game, which saves PlayerPrefs as quitting does.
		if (!oynatici.Bitti) Application.Quit();
	}
}
