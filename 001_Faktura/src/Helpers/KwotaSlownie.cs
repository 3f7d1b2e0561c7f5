/*
 * Turns a decimal amount into Polish words for złote and grosze. ToSlownie splits the amount into
 * millions, thousands and the rest below a thousand. wyrazskładowy spells each group of up to
 * three digits from the hundreds, tens, teens and units tables, and tysiącOdmiana or milionOdmiana
 * adds the noun form that agrees with the group's count. The grosze come from the fraction times
 * 100 and are spelled by the same helper.
 */
namespace Faktura.Helpers
{
	public class KwotaSlownie
	{
		public static string ToSlownie(decimal x)
		{
			// A negative amount, e.g. a correction, is the amount in words after "minus".
			if (x < 0) return "minus " + ToSlownie(-x);
			decimal reszta = x;
			string zapis = "";


			if (x >= 1000000)//Wyrazenie skladowe miliony
			{
				zapis += wyrazskładowy(x / 1000000) + milionOdmiana(x / 1000000);
				reszta = (x % 10000);
			}

			// Drops the leading millions digits from the amount's text, so x keeps only the part
			// below a million. For example, 2500000 becomes 500000. The branch is chosen by how
			// many digits the millions take.
			if (x >= 1000000)
			{
				string tekst = x.ToString();

				decimal bezMilionow = 0;
				if (x < 10000000) { bezMilionow = decimal.Parse(tekst.Substring(1)); }
				else if (x >= 10000000 && x < 100000000) { bezMilionow = decimal.Parse(tekst.Substring(2)); }
				else { bezMilionow = decimal.Parse(tekst.Substring(3)); }

				x = bezMilionow;

			}



			if (x >= 1000)//Wyrażenie składowe tyśiące
			{

				// Dividing by 1000 leaves a fraction, which wyrazskładowy and tysiącOdmiana
				// truncate. For 1234.56 this gives 1, so "jeden tysiąc ", and reszta becomes
				// 234.56, which is spelled next as "dwieście trzydzieści cztery ".
				zapis += wyrazskładowy(x / 1000) + tysiącOdmiana(x / 1000);
				reszta = x % 1000;
			}





			zapis += wyrazskładowy(reszta);

			// Nothing written yet means the whole part is zero, so it is spelled out here.
			if (zapis.Length == 0)
			{
				zapis += "zero ";
			}

			zapis += "zł. ";

			// A whole amount has no fraction, so the grosze are written as "zero ".
			// wyrazskładowy(0) then adds nothing, which gives "zero gr.".
			if ((reszta % 1 * 100) == 0)
			{
				zapis += "zero ";
			}

			// For 1234.56 the fraction 0.56 times 100 is 56, spelled "pięćdziesiąt sześć " before
			// "gr.".
			zapis += wyrazskładowy(reszta % 1 * 100) + "gr.";





			return zapis;
		}


		/// <summary>
		/// Truncates to an int and spells 0 to 999. Values 10 to 19 skip the units word and take a
		/// single teen word, so 15 gives "piętnaście ", while 234 gives "dwieście trzydzieści
		/// cztery ". Zero yields an empty string, and ToSlownie tests for that to detect a zero
		/// whole part.
		/// </summary>
		private static string wyrazskładowy(decimal wartość)
		{
			string zapis = "";
			int liczba = (int)wartość;

			if (liczba >= 100)
			{
				zapis += słownie100(liczba);
			}
			if (liczba >= 20)
			{
				zapis += słownie10((liczba % 100) / 10);
			}
			if (liczba >= 1 & !((liczba % 100) / 10 == 1))
			{
				zapis += słownie(liczba % 10);
			}
			if (liczba % 100 >= 10 & liczba % 100 <= 19)
			{
				zapis += słownie1(liczba % 100);
			}
			return zapis;
		}

		/// <summary>
		/// Picks the noun form from the thousands count: only 1 gives tysiąc, 3 or 22 gives
		/// tysiące, 5, 13, 21 or 101 gives tysięcy.
		/// </summary>
		private static string tysiącOdmiana(decimal x)
		{
			string temp = "";
			int liczba = (int)x;
			if (liczba % 100 % 10 == 1 & !(liczba % 100 / 10 == 1) & liczba / 10 == 0)
			{
				temp += "tysiąc ";
			}
			if (liczba % 100 % 10 >= 2 & liczba % 100 % 10 <= 4 & !(liczba % 100 / 10 == 1))
			{
				temp += "tysiące ";
			}

			if (liczba % 100 % 10 >= 5 & liczba % 100 % 10 <= 9 & !(liczba % 100 / 10 == 1))
			{
				temp += "tysięcy ";
			}
			if (liczba % 100 % 10 == 0 & !(liczba % 100 / 10 == 1))
			{
				temp += "tysięcy ";
			}

			if (liczba % 100 % 10 == 1 & !(liczba % 100 / 10 == 1) & liczba / 10 >= 2)
			{
				temp += "tysięcy ";
			}

			if (liczba % 100 / 10 == 1)
			{
				temp += "tysięcy ";
			}
			return temp;
		}


		/// <summary>
		/// Uses the same rules as tysiącOdmiana but for millions. A count of 1 gives milion, a
		/// count ending in 2 to 4 outside the teens (such as 22) gives miliony, and every other
		/// count, including 12 and 101, gives milionów.
		/// </summary>
		private static string milionOdmiana(decimal x)
		{
			string temp = "";
			int liczba = (int)x;
			if (liczba % 100 % 10 == 1 & !(liczba % 100 / 10 == 1) & liczba / 10 == 0)
			{
				temp += "milion ";
			}
			if (liczba % 100 % 10 >= 2 & liczba % 100 % 10 <= 4 & !(liczba % 100 / 10 == 1))
			{
				temp += "miliony ";
			}
			if (liczba % 100 % 10 >= 5 & liczba % 100 % 10 <= 9 & !(liczba % 100 / 10 == 1))
			{
				temp += "milionów ";
			}
			if (liczba % 100 % 10 == 0 & !(liczba % 100 / 10 == 1))
			{
				temp += "milionów ";
			}
			if (liczba % 100 % 10 == 1 & !(liczba % 100 / 10 == 1) & liczba / 10 >= 2)
			{
				temp += "milionów ";
			}
			if (liczba % 100 / 10 == 1)
			{
				temp += "milionów ";
			}
			return temp;
		}


		/// <summary>
		/// Returns the unit words. A value of 0 or any value outside 1 to 9 returns a single space,
		/// which appears for round tens such as 20.
		/// </summary>
		private static string słownie(int x)
		{
			string temp = " ";
			switch (x)
			{
				case 1: temp = "jeden "; break;
				case 2: temp = "dwa "; break;
				case 3: temp = "trzy "; break;
				case 4: temp = "cztery "; break;
				case 5: temp = "pięć "; break;
				case 6: temp = "sześć "; break;
				case 7: temp = "siedem "; break;
				case 8: temp = "osiem "; break;
				case 9: temp = "dziewięć "; break;

			}

			return temp;
		}

		private static string słownie1(int x)
		{
			string temp = " ";
			switch (x)
			{
				case 10: temp = "dziesięć "; break;
				case 11: temp = "jedenaście "; break;
				case 12: temp = "dwanaście "; break;
				case 13: temp = "trzynaście "; break;
				case 14: temp = "czternaście "; break;
				case 15: temp = "piętnaście "; break;
				case 16: temp = "szesnaście "; break;
				case 17: temp = "siedemnaście "; break;
				case 18: temp = "osiemnaście "; break;
				case 19: temp = "dziewiętnaście "; break;
			}
			return temp;
		}


		private static string słownie10(int x)
		{
			string temp = " ";

			switch (x)
			{
				case 2: temp = "dwadzieścia "; break;
				case 3: temp = "trzydzieści "; break;
				case 4: temp = "czterdzieści "; break;
				case 5: temp = "pięćdziesiąt "; break;
				case 6: temp = "sześćdziesiąt "; break;
				case 7: temp = "siedemdziesiąt "; break;
				case 8: temp = "osiemdziesiąt "; break;
				case 9: temp = "dziewięćdziesiąt "; break;
			}



			return temp;
		}


		/// <summary>
		/// Takes the whole 100 to 999 value and switches on its hundreds digit.
		/// </summary>
		private static string słownie100(int x)
		{
			string temp = "";
			switch (x / 100)
			{
				case 1: temp = "sto "; break;
				case 2: temp = "dwieście "; break;
				case 3: temp = "trzysta "; break;
				case 4: temp = "czterysta "; break;
				case 5: temp = "pięćset "; break;
				case 6: temp = "sześćset "; break;
				case 7: temp = "siedemset "; break;
				case 8: temp = "osiemset "; break;
				case 9: temp = "dziewięćset "; break;
			}

			return temp;

		}
	}
}
