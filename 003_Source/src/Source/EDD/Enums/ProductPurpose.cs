/*
 * Lists the purposes for which excise goods may be declared, each with a long Polish legal
 * description and a numeric code used in XML. Each ItemN has the underlying value N-1 and the
 * XmlEnum text "N". XmlSerializer therefore reads and writes the text code, while the integer is
 * one lower. The members run in the same order as their codes, roughly grouped by kind of goods:
 * ethyl alcohol, biocomponents, kerosene, alcoholic and fermented drinks, fuel oil, tobacco, beer,
 * other oils, intermediate products, gaseous hydrocarbons, aviation fuels, wine and energy
 * products.
 */
using System.CodeDom.Compiler;
using Gallatro.Emcs.Common.Common.Enums;
using System.Xml.Serialization;

namespace Common.EDD.Enums
{
#pragma warning disable 1591
#pragma warning disable 1587

	/// <summary>
	/// Every member has an explicit integer, so reordering the members keeps their numbers. Two
	/// worked cases: Item1 = 0 is written as "1", and Item44 = 43 is written as "44". On
	/// deserialisation, XmlSerializer accepts only the texts "1" to "44"; any other text is not
	/// mapped to a member and reading fails.
	/// </summary>
	public enum ProductPurpose
	{
		/// <summary>
		/// Items 1 to 7 cover ethyl alcohol. This one is alcohol denatured with approved agents and
		/// used for products not meant for human consumption. Its description ends with a trailing
		/// space that is part of the stored text.
		/// </summary>
		[Description("alkohol etylowy skażony środkami skażającymi, określonymi przez ministra właściwego do spraw finansów publicznych spośród środków dopuszczonych do skażania alkoholu etylowego na podstawie przepisów wydanych na podstawie ustawy z dnia 2 marca 2001 r. o wyrobie alkoholu etylowego oraz wytwarzaniu wyrobów tytoniowych (Dz. U. z 2015 r. poz. 103 i 1893), i wykorzystywany do produkcji produktów nieprzeznaczonych do spożycia przez ludzi ")]
		[XmlEnum("1")]
		Item1 = 0,

		/// <summary>
		/// Items 2 and 3 describe medical use of ethyl alcohol by healthcare entities. Item2 covers
		/// treatment and disinfection of surfaces and objects in direct contact with patients, and
		/// Item3 covers making prescription medicines in pharmacies.
		/// </summary>
		[Description("alkohol etylowy używany do celów medycznych przez podmioty lecznicze, o których mowa w ustawie z dnia 15 kwietnia 2011 r. o działalności leczniczej (Dz. U. z 2016 r. poz. 1638, 1948 i 2260), zwane dalej \'podmiotami leczniczymi\', stosowany wyłącznie przy czynnościach leczniczych lub do zabiegów dezynfekcyjnych powierzchni i przedmiotów mających bezpośredni kontakt z pacjentem")]
		[XmlEnum("2")]
		Item2 = 1,

		[Description("alkohol etylowy używany do celów medycznych przez podmioty lecznicze, o których mowa w\u00a0ustawie z dnia 15 kwietnia 2011 r. o działalności leczniczej (Dz. U. z 2016 r. poz. 1638, 1948 i 2260), zwane dalej \'podmiotami leczniczymi\', stosowany wyłącznie do wytwarzania leków recepturowych w aptekach ")]
		[XmlEnum("3")]
		Item3 = 2,

		/// <summary>
		/// Items 4 and 5 mirror Items 3 and 2, but for pharmacies instead of healthcare entities:
		/// prescription medicines first, then treatment and disinfection.
		/// </summary>
		[Description("alkohol etylowy używany przez apteki stosowany wyłącznie do wytwarzania leków recepturowych w aptekach")]
		[XmlEnum("4")]
		Item4 = 3,

		[Description("alkohol etylowy używany przez apteki stosowany wyłącznie przy czynnościach leczniczych lub do zabiegów dezynfekcyjnych powierzchni i przedmiotów mających bezpośredni kontakt z pacjentem")]
		[XmlEnum("5")]
		Item5 = 4,

		/// <summary>
		/// Items 6 and 7 cover ethyl alcohol supplied to aircraft and ships on international
		/// journeys. The two differ only by package size: no more than 50 ml, or more than 50 ml
		/// when poured into serving glasses. The same small/large split recurs for fermented drinks
		/// (18, 19), beer (24, 25), intermediate products (27, 28) and wine (36, 37).
		/// </summary>
		[Description("alkohol etylowy w opakowaniach o pojemności nie większej niż 50 ml dostarczany na pokłady samolotów, statków oraz promów morskich, przeznaczone do rozdania lub sprzedania do bezpośredniej konsumpcji przez podróżnych lub załogę podczas trwania podróży w rejsach międzynarodowych")]
		[XmlEnum("6")]
		Item6 = 5,

		[Description("alkohol etylowy w opakowaniach o pojemności większej niż 50 ml, dostarczany na pokłady samolotów, statków oraz promów morskich, przeznaczone do rozdania lub sprzedania do bezpośredniej konsumpcji przez podróżnych lub załogę podczas trwania podróży w rejsach międzynarodowych po ich rozlaniu do naczyń stosowanych zwyczajowo w gastronomii do spożywania takich wyrobów")]
		[XmlEnum("7")]
		Item7 = 6,

		[Description("biokomponenty przeznaczone do paliw ciekłych lub biopaliw ciekłych")]
		[XmlEnum("8")]
		Item8 = 7,

		[Description("instytut matki dziecka radiologia")]
		[XmlEnum("9")]
		Item9 = 8,

		/// <summary>
		/// Kerosene intended for lighting, cosmetics or as an anti-corrosion cleaner.
		/// </summary>
		[Description("nafta przeznaczona do celów oświetleniowych, kosmetycznych lub jako zmywacz antykorozyjny")]
		[XmlEnum("10")]
		Item10 = 9,

		/// <summary>
		/// Items 11 to 17 cover alcoholic beverages used in production or research. This one covers
		/// food manufacture, subject to alcohol-content caps stated per 100 kg of product: 8.5
		/// litres of pure alcohol for chocolate goods and 5 litres for all other goods.
		/// </summary>
		[Description("napoje alkoholowe używane bezpośrednio do wytwarzania artykułów spożywczych - rozlewanych lub innych, lub jako składnik do półproduktów służących do wytwarzania artykułów spożywczych - rozlewanych lub innych, pod warunkiem że w każdym przypadku zawartość alkoholu etylowego w tych artykułach spożywczych nie przekracza 8,5 litra alkoholu etylowego 100% vol. na 100 kg produktu dla wyrobów czekoladowych i 5 litrów alkoholu etylowego 100% vol. na 100 kg produktu dla wszystkich innych wyrobów")]
		[XmlEnum("11")]
		Item11 = 10,

		[Description("napoje alkoholowe używane do badań naukowych")]
		[XmlEnum("12")]
		Item12 = 11,

		[Description("napoje alkoholowe używane do procesów produkcyjnych, pod warunkiem że produkt końcowy nie zawiera alkoholu")]
		[XmlEnum("13")]
		Item13 = 12,

		[Description("napoje alkoholowe używane do produkcji octu objętego pozycją CN 2209 00")]
		[XmlEnum("14")]
		Item14 = 13,

		[Description("napoje alkoholowe używane do produkcji olejków eterycznych, mieszanin substancji zapachowych, o których mowa w art. 30 ust. 9 pkt 5")]
		[XmlEnum("15")]
		Item15 = 14,

		[Description("napoje alkoholowe używane do produkcji produktów leczniczych, o których mowa w art. 30 ust. 9 pkt 4")]
		[XmlEnum("16")]
		Item16 = 15,

		[Description("napoje alkoholowe używane jako próbki do analiz, niezbędnych prób produkcyjnych lub celów naukowych ")]
		[XmlEnum("17")]
		Item17 = 16,

		/// <summary>
		/// Items 18 and 19 cover fermented drinks on international journeys. Unlike most pairs, the
		/// larger-than-1-litre case comes first here.
		/// </summary>
		[Description("napoje fermentowane o pojemności większej niż 1 l dostarczane na pokłady samolotów, statków oraz promów morskich, przeznaczone do rozdania lub sprzedania do bezpośredniej konsumpcji przez podróżnych lub załogę podczas trwania podróży w rejsach międzynarodowych po ich rozlaniu do naczyń stosowanych zwyczajowo w gastronomii do spożywania takich wyrobów")]
		[XmlEnum("18")]
		Item18 = 17,

		[Description("napoje fermentowane w opakowaniach nie większych niż 1 l dostarczane na pokłady samolotów, statków oraz promów morskich, przeznaczone do rozdania lub sprzedania do bezpośredniej konsumpcji przez podróżnych lub załogę podczas trwania podróży w rejsach międzynarodowych")]
		[XmlEnum("19")]
		Item19 = 18,

		/// <summary>
		/// Items 20 to 22 cover fuel oil other than the kind named in the cited article. The uses
		/// are combined heat and power, farming and forestry work, and acceptance testing of marine
		/// engines.
		/// </summary>
		[Description("olej opałowy inny niż określony w art. 90 ust. 1 pkt 1 ustawy, wykorzystywany do produkcji energii elektrycznej i ciepła w skojarzeniu")]
		[XmlEnum("20")]
		Item20 = 19,

		[Description("olej opałowy inny niż określony w art. 90 ust. 1 pkt 1 ustawy, wykorzystywany w pracach rolnych, ogrodniczych, szklarniowych oraz leśnych")]
		[XmlEnum("21")]
		Item21 = 20,

		[Description("olej opałowy, inny niż określony w art. 90 ust. 1 pkt 1, wykorzystywany do prowadzenia prób zdawczych u producentów silników dla morskich jednostek pływających")]
		[XmlEnum("22")]
		Item22 = 21,

		/// <summary>
		/// Cigarettes in packs of at most 30 supplied for consumption on international journeys.
		/// </summary>
		[Description("papierosy w opakowaniach zawierających nie więcej niż 30 sztuk dostarczane na pokłady samolotów, statków oraz promów morskich, przeznaczone do rozdania lub sprzedania do bezpośredniej konsumpcji przez podróżnych lub załogę podczas trwania podróży w rejsach międzynarodowych")]
		[XmlEnum("23")]
		Item23 = 22,

		[Description("piwo w opakowaniach nie większych niż 0,5 l dostarczane na pokłady samolotów, statków oraz promów morskich, przeznaczone do rozdania lub sprzedania do bezpośredniej konsumpcji przez podróżnych lub załogę podczas trwania podróży w rejsach międzynarodowych")]
		[XmlEnum("24")]
		Item24 = 23,

		[Description("piwo w opakowaniach o pojemności większej niż 0,5 l dostarczane na pokłady samolotów, statków oraz promów morskich, przeznaczone do rozdania lub sprzedania do bezpośredniej konsumpcji przez podróżnych lub załogę podczas trwania podróży w rejsach międzynarodowych po ich rozlaniu do naczyń stosowanych zwyczajowo w gastronomii do spożywania takich wyrobów")]
		[XmlEnum("25")]
		Item25 = 24,

		/// <summary>
		/// Other oils used for purposes other than fuel or heating, or as fuel additives, engine
		/// lubricants or inputs to those products.
		/// </summary>
		[Description("pozostałe oleje przeznaczone do wykorzystania do celów innych niż napędowe lub opałowe albo jako dodatki lub domieszki do paliw silnikowych, albo jako oleje smarowe do silników albo do produkcji paliw silnikowych, olejów opałowych, dodatków lub domieszek do paliw silnikowych lub olejów smarowych do silników")]
		[XmlEnum("26")]
		Item26 = 25,

		[Description("produkty pośrednie w opakowaniach o pojemności nie większej niż 50 ml dostarczane na pokłady samolotów, statków oraz promów morskich, przeznaczone do rozdania lub sprzedania do bezpośredniej konsumpcji przez podróżnych lub załogę podczas trwania podróży w rejsach międzynarodowych")]
		[XmlEnum("27")]
		Item27 = 26,

		[Description("produkty pośrednie w opakowaniach o pojemności większej niż 50 ml, dostarczane na pokłady samolotów, statków oraz promów morskich, przeznaczone do rozdania lub sprzedania do bezpośredniej konsumpcji przez podróżnych lub załogę podczas trwania podróży w rejsach międzynarodowych po ich rozlaniu do naczyń stosowanych zwyczajowo w gastronomii do spożywania takich wyrobów")]
		[XmlEnum("28")]
		Item28 = 27,

		/// <summary>
		/// Smoking tobacco in packs of at most 40 g supplied for consumption on international
		/// journeys.
		/// </summary>
		[Description("tytoń do palenia w opakowaniach nie większych niż 40 g dostarczane na pokłady samolotów, statków oraz promów morskich, przeznaczone do rozdania lub sprzedania do bezpośredniej konsumpcji przez podróżnych lub załogę podczas trwania podróży w rejsach międzynarodowych")]
		[XmlEnum("29")]
		Item29 = 28,

		/// <summary>
		/// Items 30 and 31 cover gaseous hydrocarbons in the quoted CN code range, used for heating
		/// or to drive stationary combined heat and power equipment.
		/// </summary>
		[Description(
			"używane do celów opałowych, pozostałe węglowodory gazowe o kodach CN od 2711 12 11 do 2711 19 00 ")]
		[XmlEnum("30")]
		Item30 = 29,

		[Description(
			"używane do napędu stacjonarnych urządzeń w procesie łącznego wytwarzania ciepła i energii elektrycznej pozostałe węglowodory gazowe o kodach CN od 2711 12 11 do 2711 19 00")]
		[XmlEnum("31")]
		Item31 = 30,

		/// <summary>
		/// Items 32 to 35 cover aircraft use: jet-type gasoline, aviation engine lubricants, jet
		/// fuel and aviation gasoline. The double space after "powietrznych" is part of the stored
		/// text.
		/// </summary>
		[Description(
			"używane do statków powietrznych  paliwo typu benzyny do silników odrzutowych")]
		[XmlEnum("32")]
		Item32 = 31,

		[Description(
			"używane do statków powietrznych oleje smarowe do silników lotniczych")]
		[XmlEnum("33")]
		Item33 = 32,

		[Description(
			"używane do statków powietrznych paliwo do silników odrzutowych")]
		[XmlEnum("34")]
		Item34 = 33,

		[Description(
			"używane do statków powietrznych: benzyny lotnicze")]
		[XmlEnum("35")]
		Item35 = 34,

		[Description(
			"wina w opakowaniach nie większych niż 1 l dostarczane na pokłady samolotów, statków oraz promów morskich, przeznaczone do rozdania lub sprzedania do bezpośredniej konsumpcji przez podróżnych lub załogę podczas trwania podróży w rejsach międzynarodowych")]
		[XmlEnum("36")]
		Item36 = 35,

		[Description(
			"wina w opakowaniach o pojemności większej niż 1 l dostarczane na pokłady samolotów, statków oraz promów morskich, przeznaczone do rozdania lub sprzedania do bezpośredniej konsumpcji przez podróżnych lub załogę podczas trwania podróży w rejsach międzynarodowych po ich rozlaniu do naczyń stosowanych zwyczajowo w gastronomii do spożywania takich wyrobów")]
		[XmlEnum("37")]
		Item37 = 36,

		/// <summary>
		/// Items 38 to 42 cover energy products used for heating in specific sectors. They are
		/// followed by shipping (43) and electricity generation (44).
		/// </summary>
		[Description(
			"wyroby energetyczne używane do celów opałowych  do łącznego wytwarzania ciepła i energii elektryczne")]
		[XmlEnum("38")]
		Item38 = 37,

		[Description(
			"wyroby energetyczne używane do celów opałowych  w pracach rolniczych, ogrodniczych, w hodowli ryb oraz w leśnictwie")]
		[XmlEnum("39")]
		Item39 = 38,

		[Description(
			"wyroby energetyczne używane do celów opałowych\u00a0\u00a0do przewozu towarów i pasażerów koleją")]
		[XmlEnum("40")]
		Item40 = 39,

		[Description(
			"wyroby energetyczne używane do celów opałowych\u00a0\u00a0przez zakład energochłonny, w którym wprowadzony został w życie system prowadzący do osiągania celów dotyczących ochrony środowiska lub do podwyższenia efektywności energetycznej")]
		[XmlEnum("41")]
		Item41 = 40,

		[Description(
			"wyroby energetyczne używane do celów opałowych\u00a0\u00a0w procesach mineralogicznych, elektrolitycznych i metalurgicznych oraz do redukcji chemicznej")]
		[XmlEnum("42")]
		Item42 = 41,

		[Description(
			"wyroby energetyczne używane do celów żeglugi, włączając rejsy rybackie")]
		[XmlEnum("43")]
		Item43 = 42,

		[Description(
			"wyroby energetyczne zużywane w procesie produkcji energii elektrycznej")]
		[XmlEnum("44")]
		Item44 = 43,
	}

#pragma warning restore 1587
#pragma warning restore 1591
}
