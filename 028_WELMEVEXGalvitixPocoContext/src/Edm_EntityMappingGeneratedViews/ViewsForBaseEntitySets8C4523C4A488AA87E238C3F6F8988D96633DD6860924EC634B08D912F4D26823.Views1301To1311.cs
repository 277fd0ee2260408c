/*
 * Supplies eleven private methods, GetView1301 through GetView1311, each returning a pair of
 * strings for this EntityViewContainer subclass. Every string comes from EncodedStrings.Get called
 * with an integer constant. The methods themselves share no fields and keep no state. Four of them
 * build their second string by appending fetched pieces into a StringBuilder, and the other seven
 * fetch both strings with one call each.
 */
namespace Edm_EntityMappingGeneratedViews
{
	using System.Collections.Generic;
	using System.Text;
	using System.Data.Mapping;
	using System.Data.Metadata.Edm;
	
	public sealed partial class ViewsForBaseEntitySets8C4523C4A488AA87E238C3F6F8988D96633DD6860924EC634B08D912F4D26823 : EntityViewContainer
	{
		/// <summary>
		/// Appends 45 fetched pieces in source order and returns them joined as the value, with a
		/// separately fetched string as the key. The pieces are concatenated with no separator, so
		/// reordering, dropping or duplicating an Append changes the resulting text.
		/// </summary>
		private KeyValuePair<string, string> GetView1301()
		{
			// 3576 is only the builder's starting capacity. If the pieces total more, the builder
			// grows and the text stays the same, so this number affects allocation but never
			// output.
			StringBuilder i = new StringBuilder(3576);
			i.Append(EncodedStrings.Get(580292));
			i.Append(EncodedStrings.Get(580454));
			i.Append(EncodedStrings.Get(580616));
			i.Append(EncodedStrings.Get(580778));
			i.Append(EncodedStrings.Get(580940));
			i.Append(EncodedStrings.Get(581102));
			i.Append(EncodedStrings.Get(581264));
			i.Append(EncodedStrings.Get(581426));
			i.Append(EncodedStrings.Get(581588));
			i.Append(EncodedStrings.Get(581750));
			i.Append(EncodedStrings.Get(581912));
			i.Append(EncodedStrings.Get(582074));
			i.Append(EncodedStrings.Get(582236));
			i.Append(EncodedStrings.Get(582398));
			i.Append(EncodedStrings.Get(582560));
			i.Append(EncodedStrings.Get(582722));
			i.Append(EncodedStrings.Get(582884));
			i.Append(EncodedStrings.Get(583046));
			i.Append(EncodedStrings.Get(583208));
			i.Append(EncodedStrings.Get(583370));
			i.Append(EncodedStrings.Get(583532));
			i.Append(EncodedStrings.Get(583694));
			i.Append(EncodedStrings.Get(583856));
			i.Append(EncodedStrings.Get(584018));
			i.Append(EncodedStrings.Get(584180));
			i.Append(EncodedStrings.Get(584342));
			i.Append(EncodedStrings.Get(584504));
			i.Append(EncodedStrings.Get(584666));
			i.Append(EncodedStrings.Get(584828));
			i.Append(EncodedStrings.Get(584990));
			i.Append(EncodedStrings.Get(585152));
			i.Append(EncodedStrings.Get(585314));
			i.Append(EncodedStrings.Get(585476));
			i.Append(EncodedStrings.Get(585638));
			i.Append(EncodedStrings.Get(585800));
			i.Append(EncodedStrings.Get(585962));
			i.Append(EncodedStrings.Get(586124));
			i.Append(EncodedStrings.Get(586286));
			i.Append(EncodedStrings.Get(586448));
			i.Append(EncodedStrings.Get(586610));
			i.Append(EncodedStrings.Get(586772));
			i.Append(EncodedStrings.Get(586934));
			i.Append(EncodedStrings.Get(587096));
			i.Append(EncodedStrings.Get(587258));
			i.Append(EncodedStrings.Get(587420));
			// The key is fetched only after all 45 appends have run. ToString copies the
			// accumulated text into a new string, so the builder is not referenced once the method
			// returns.
			return new KeyValuePair<string, string>(EncodedStrings.Get(587533), i.ToString());
		}

		/// <summary>
		/// No builder is needed here because the value is taken whole from a single call. C#
		/// evaluates arguments left to right, so the key is fetched before the value.
		/// </summary>
		private KeyValuePair<string, string> GetView1302()
		{
			return new KeyValuePair<string, string>(EncodedStrings.Get(587636), EncodedStrings.Get(587729));
		}

		/// <summary>
		/// Same single-call shape as GetView1302: one fetch for the key, then one for the value,
		/// with no intermediate state.
		/// </summary>
		private KeyValuePair<string, string> GetView1303()
		{
			return new KeyValuePair<string, string>(EncodedStrings.Get(589313), EncodedStrings.Get(589408));
		}

		/// <summary>
		/// This is the largest builder in the file: 55 pieces appended in order into a builder that
		/// starts with a capacity of 4381. As in GetView1301, the capacity only sizes the first
		/// buffer and a wrong estimate costs a reallocation, not a different result.
		/// </summary>
		private KeyValuePair<string, string> GetView1304()
		{
			StringBuilder i = new StringBuilder(4381);
			i.Append(EncodedStrings.Get(591024));
			i.Append(EncodedStrings.Get(591186));
			i.Append(EncodedStrings.Get(591348));
			i.Append(EncodedStrings.Get(591510));
			i.Append(EncodedStrings.Get(591672));
			i.Append(EncodedStrings.Get(591834));
			i.Append(EncodedStrings.Get(591996));
			i.Append(EncodedStrings.Get(592158));
			i.Append(EncodedStrings.Get(592320));
			i.Append(EncodedStrings.Get(592482));
			i.Append(EncodedStrings.Get(592644));
			i.Append(EncodedStrings.Get(592806));
			i.Append(EncodedStrings.Get(592968));
			i.Append(EncodedStrings.Get(593130));
			i.Append(EncodedStrings.Get(593292));
			i.Append(EncodedStrings.Get(593454));
			i.Append(EncodedStrings.Get(593616));
			i.Append(EncodedStrings.Get(593778));
			i.Append(EncodedStrings.Get(593940));
			i.Append(EncodedStrings.Get(594102));
			i.Append(EncodedStrings.Get(594264));
			i.Append(EncodedStrings.Get(594426));
			i.Append(EncodedStrings.Get(594588));
			i.Append(EncodedStrings.Get(594750));
			i.Append(EncodedStrings.Get(594912));
			i.Append(EncodedStrings.Get(595074));
			i.Append(EncodedStrings.Get(595236));
			i.Append(EncodedStrings.Get(595398));
			i.Append(EncodedStrings.Get(595560));
			i.Append(EncodedStrings.Get(595722));
			i.Append(EncodedStrings.Get(595884));
			i.Append(EncodedStrings.Get(596046));
			i.Append(EncodedStrings.Get(596208));
			i.Append(EncodedStrings.Get(596370));
			i.Append(EncodedStrings.Get(596532));
			i.Append(EncodedStrings.Get(596694));
			i.Append(EncodedStrings.Get(596856));
			i.Append(EncodedStrings.Get(597018));
			i.Append(EncodedStrings.Get(597180));
			i.Append(EncodedStrings.Get(597342));
			i.Append(EncodedStrings.Get(597504));
			i.Append(EncodedStrings.Get(597666));
			i.Append(EncodedStrings.Get(597828));
			i.Append(EncodedStrings.Get(597990));
			i.Append(EncodedStrings.Get(598152));
			i.Append(EncodedStrings.Get(598314));
			i.Append(EncodedStrings.Get(598476));
			i.Append(EncodedStrings.Get(598638));
			i.Append(EncodedStrings.Get(598800));
			i.Append(EncodedStrings.Get(598962));
			i.Append(EncodedStrings.Get(599124));
			i.Append(EncodedStrings.Get(599286));
			i.Append(EncodedStrings.Get(599448));
			i.Append(EncodedStrings.Get(599610));
			i.Append(EncodedStrings.Get(599772));
			// The key fetch runs after the last append and is independent of the builder's
			// contents. The value is the full concatenation of all 55 pieces.
			return new KeyValuePair<string, string>(EncodedStrings.Get(599895), i.ToString());
		}

		private KeyValuePair<string, string> GetView1305()
		{
			// Returns both strings directly from two calls, key first, with nothing joined or
			// transformed.
			return new KeyValuePair<string, string>(EncodedStrings.Get(599986), EncodedStrings.Get(600087));
		}

		private KeyValuePair<string, string> GetView1306()
		{
			// Another direct pair. Any change to either constant changes which string is returned,
			// since nothing else shapes the result.
			return new KeyValuePair<string, string>(EncodedStrings.Get(601659), EncodedStrings.Get(601752));
		}

		private KeyValuePair<string, string> GetView1307()
		{
			// Direct pair, fetched key then value in argument order.
			return new KeyValuePair<string, string>(EncodedStrings.Get(604284), EncodedStrings.Get(604379));
		}

		/// <summary>
		/// Joins 32 pieces, starting from a capacity of 2515. The result depends only on the order
		/// of the Append calls below and on what each fetch returns.
		/// </summary>
		private KeyValuePair<string, string> GetView1308()
		{
			StringBuilder i = new StringBuilder(2515);
			i.Append(EncodedStrings.Get(606223));
			i.Append(EncodedStrings.Get(606385));
			i.Append(EncodedStrings.Get(606547));
			i.Append(EncodedStrings.Get(606709));
			i.Append(EncodedStrings.Get(606871));
			i.Append(EncodedStrings.Get(607033));
			i.Append(EncodedStrings.Get(607195));
			i.Append(EncodedStrings.Get(607357));
			i.Append(EncodedStrings.Get(607519));
			i.Append(EncodedStrings.Get(607681));
			i.Append(EncodedStrings.Get(607843));
			i.Append(EncodedStrings.Get(608005));
			i.Append(EncodedStrings.Get(608167));
			i.Append(EncodedStrings.Get(608329));
			i.Append(EncodedStrings.Get(608491));
			i.Append(EncodedStrings.Get(608653));
			i.Append(EncodedStrings.Get(608815));
			i.Append(EncodedStrings.Get(608977));
			i.Append(EncodedStrings.Get(609139));
			i.Append(EncodedStrings.Get(609301));
			i.Append(EncodedStrings.Get(609463));
			i.Append(EncodedStrings.Get(609625));
			i.Append(EncodedStrings.Get(609787));
			i.Append(EncodedStrings.Get(609949));
			i.Append(EncodedStrings.Get(610111));
			i.Append(EncodedStrings.Get(610273));
			i.Append(EncodedStrings.Get(610435));
			i.Append(EncodedStrings.Get(610597));
			i.Append(EncodedStrings.Get(610759));
			i.Append(EncodedStrings.Get(610921));
			i.Append(EncodedStrings.Get(611083));
			i.Append(EncodedStrings.Get(611245));
			// Pairs the fetched key with the 32-piece concatenation built above.
			return new KeyValuePair<string, string>(EncodedStrings.Get(611316), i.ToString());
		}

		private KeyValuePair<string, string> GetView1309()
		{
			// Single-call pair: the value needs no assembly, unlike the builder-based methods
			// around it.
			return new KeyValuePair<string, string>(EncodedStrings.Get(611421), EncodedStrings.Get(611512));
		}

		private KeyValuePair<string, string> GetView1310()
		{
			// Single-call pair with the same left-to-right evaluation: key, then value.
			return new KeyValuePair<string, string>(EncodedStrings.Get(612594), EncodedStrings.Get(612679));
		}

		/// <summary>
		/// The smallest builder in the file joins 27 pieces into an initial capacity of 2110.
		/// Appends run strictly in source order, so the text reads in that order.
		/// </summary>
		private KeyValuePair<string, string> GetView1311()
		{
			StringBuilder i = new StringBuilder(2110);
			i.Append(EncodedStrings.Get(614195));
			i.Append(EncodedStrings.Get(614357));
			i.Append(EncodedStrings.Get(614519));
			i.Append(EncodedStrings.Get(614681));
			i.Append(EncodedStrings.Get(614843));
			i.Append(EncodedStrings.Get(615005));
			i.Append(EncodedStrings.Get(615167));
			i.Append(EncodedStrings.Get(615329));
			i.Append(EncodedStrings.Get(615491));
			i.Append(EncodedStrings.Get(615653));
			i.Append(EncodedStrings.Get(615815));
			i.Append(EncodedStrings.Get(615977));
			i.Append(EncodedStrings.Get(616139));
			i.Append(EncodedStrings.Get(616301));
			i.Append(EncodedStrings.Get(616463));
			i.Append(EncodedStrings.Get(616625));
			i.Append(EncodedStrings.Get(616787));
			i.Append(EncodedStrings.Get(616949));
			i.Append(EncodedStrings.Get(617111));
			i.Append(EncodedStrings.Get(617273));
			i.Append(EncodedStrings.Get(617435));
			i.Append(EncodedStrings.Get(617597));
			i.Append(EncodedStrings.Get(617759));
			i.Append(EncodedStrings.Get(617921));
			i.Append(EncodedStrings.Get(618083));
			i.Append(EncodedStrings.Get(618245));
			i.Append(EncodedStrings.Get(618407));
			// As in the other builder methods, the key is fetched last and the value is the joined
			// text of all 27 pieces.
			return new KeyValuePair<string, string>(EncodedStrings.Get(618468), i.ToString());
		}
	}
}
