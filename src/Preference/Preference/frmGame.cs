/*
 * Scores a hand of integer card codes by suit length, rank sum, the top codes of each eight-code
 * block and combinations of them, and then turns those results into per-suit counters and up to
 * two helper suits. Most helpers that read cards first copy entries 1..plithos of PC_cards,
 * HY_cards or player_cards into a local 15-slot array, chosen by who being "PC", "HY" or "MAN",
 * and then scan that copy. The Is_Ace_* methods test codes 8, 16, 24 and 32, and the *_AK methods
 * also test the code just below each of those. The resulting flags, together with triada, tetrada
 * and pentada flags from the caller, feed increase_cos_Aces_AK and
 * Increase_cos_triades_tetrades_pentades, which return four counters in slots 1 to 4.
 * Set_help_atous writes its choices into the atou_help_1 and atou_help_2 fields.
 */
using System.Windows.Forms;

namespace Preference
{
	public partial class frmGame : Form
	{
		//count clubs
		private int[] count_clubs_and_grad(string who, int plithos)
		{
			// Returns the count of cards whose Get_card_type string is the club symbol in slot 1
			// and their summed ranks in slot 2, leaving slot 0 at 0. A matching code 16 adds 8 and
			// a matching 13 adds 5, so a hand with just those two clubs returns count 2 and grad
			// 13.
			int[] clubs_and_grad = new int[3];
			// The hand is read from index 1 with index 0 unused, so plithos above 14 runs past
			// this array. A plithos of 0 or less skips every loop and returns zeros.
			int[] cards = new int[15];
			int temp_card;

			//initialize cards array
			switch (who)
			{
				// A who value other than "PC", "HY" or "MAN" matches no case, so the local cards
				// stay all zero.
				case "PC":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = PC_cards[i];
					break;
				}
				case "HY":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = HY_cards[i];
					break;
				}
				case "MAN":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = player_cards[i];
					break;
				}
			}

			int plithos_clubs = 0;
			int grad = 0;

			for (int i = 1; i <= plithos; i++)
			{
				// Suit membership comes only from the string Get_card_type returns, not from the
				// numeric range of the code.
				if (Get_card_type(cards[i]) == "\u2663")
				{
					plithos_clubs++;

					temp_card = cards[i] % 8;

					// A remainder of 0 belongs to the top code of a block, so it scores 8, the
					// highest rank, instead of 0.
					if (temp_card == 0)
						grad += 8;
					else
						grad += temp_card;
				}
			}

			clubs_and_grad[1] = plithos_clubs;
			clubs_and_grad[2] = grad;

			return clubs_and_grad;
		}

		//count diamonds
		private int[] count_diamonds_and_grad(string who, int plithos)
		{
			// Same counting as count_clubs_and_grad, keyed on the diamond symbol: slot 1 holds the
			// number of diamonds and slot 2 their summed ranks.
			int[] diamonds_and_grad = new int[3];
			int[] cards = new int[15];
			int temp_card;

			//initialize cards array
			switch (who)
			{
				case "PC":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = PC_cards[i];
					break;
				}
				case "HY":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = HY_cards[i];
					break;
				}
				case "MAN":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = player_cards[i];
					break;
				}
			}

			int diamonds_count = 0;
			int grad = 0;

			for (int i = 1; i <= plithos; i++)
			{
				if (Get_card_type(cards[i]) == "\u2666")
				{
					diamonds_count++;

					// For example, a matching code 21 gives 21 % 8 = 5 and adds 5, while code 24
					// gives 0 and adds 8.
					temp_card = cards[i] % 8;

					if (temp_card == 0)
						grad += 8;
					else
						grad += temp_card;

				}
			}

			diamonds_and_grad[1] = diamonds_count;
			diamonds_and_grad[2] = grad;

			return diamonds_and_grad;
		}

		//count hearts
		private int[] count_hearts_and_grad(string who, int plithos)
		{
			// Hearts version of the two counting methods above, using the same 1-based result
			// layout and the same limit on plithos.
			int[] hearts_and_grad = new int[3];
			int[] cards = new int[15];
			int temp_card;

			//initialize cards array
			switch (who)
			{
				case "PC":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = PC_cards[i];
					break;
				}
				case "HY":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = HY_cards[i];
					break;
				}
				case "MAN":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = player_cards[i];
					break;
				}
			}

			int hearts_count = 0;
			int grad = 0;

			for (int i = 1; i <= plithos; i++)
			{
				if (Get_card_type(cards[i]) == "\u2665")
				{
					hearts_count++;

					temp_card = cards[i] % 8;

					if (temp_card == 0)
						grad += 8;
					else
						grad += temp_card;
				}
			}

			hearts_and_grad[1] = hearts_count;
			hearts_and_grad[2] = grad;

			return hearts_and_grad;
		}

		//Is_Ace_spades
		private bool Is_Ace_spades(string who, int plithos)
		{
			// True as soon as code 8 appears among the first plithos cards; the loop stops at the
			// first hit.
			bool Ace_is_spades = false;
			int[] cards = new int[15];

			//initialize cards array
			switch (who)
			{
				case "PC":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = PC_cards[i];
					break;
				}
				case "HY":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = HY_cards[i];
					break;
				}
				case "MAN":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = player_cards[i];
					break;
				}
			}

			for (int i = 1; i <= plithos; i++)
				if (cards[i] == 8)
				{
					Ace_is_spades = true;
					break;
				}

			return Ace_is_spades;
		}

		//Is_Ace_clubs
		private bool Is_Ace_clubs(string who, int plithos)
		{
			// Same search as Is_Ace_spades, this time for code 16.
			bool Ace_is_clubs = false;
			int[] cards = new int[15];

			//initialize cards array
			switch (who)
			{
				case "PC":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = PC_cards[i];
					break;
				}
				case "HY":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = HY_cards[i];
					break;
				}
				case "MAN":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = player_cards[i];
					break;
				}
			}

			for (int i = 1; i <= plithos; i++)
				if (cards[i] == 16)
				{
					Ace_is_clubs = true;
					break;
				}

			return Ace_is_clubs;
		}

		//Is_Ace_diamonds
		private bool Is_Ace_diamonds(string who, int plithos)
		{
			// Same search for code 24.
			bool Ace_is_diamonds = false;
			int[] cards = new int[15];

			//initialize cards array
			switch (who)
			{
				case "PC":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = PC_cards[i];
					break;
				}
				case "HY":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = HY_cards[i];
					break;
				}
				case "MAN":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = player_cards[i];
					break;
				}
			}

			for (int i = 1; i <= plithos; i++)
				if (cards[i] == 24)
				{
					Ace_is_diamonds = true;
					break;
				}

			return Ace_is_diamonds;
		}

		//Is_Ace_hearts
		private bool Is_Ace_hearts(string who, int plithos)
		{
			// Same search for code 32.
			bool Ace_is_hearts = false;
			int[] cards = new int[15];

			//initialize cards array
			switch (who)
			{
				case "PC":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = PC_cards[i];
					break;
				}
				case "HY":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = HY_cards[i];
					break;
				}
				case "MAN":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = player_cards[i];
					break;
				}
			}

			for (int i = 1; i <= plithos; i++)
				if (cards[i] == 32)
				{
					Ace_is_hearts = true;
					break;
				}

			return Ace_is_hearts;
		}

		//Is_spades_AK
		private bool Is_spades_AK(string who, bool Ace_spades, int plithos)
		{
			// True when code 8 and code 7 sit at two different positions in the hand and
			// Get_card_type gives the same string for both.
			bool spades_AK = false;
			int[] cards = new int[15];

			//initialize cards array
			switch (who)
			{
				case "PC":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = PC_cards[i];
					break;
				}
				case "HY":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = HY_cards[i];
					break;
				}
				case "MAN":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = player_cards[i];
					break;
				}
			}

			// Every ordered pair of positions is tried, so the order of the two codes in the hand
			// does not matter. Once the flag is set it is never cleared.
			for (int i = 1; i <= plithos; i++)
				for (int j = 1; j <= plithos; j++)
					if (i != j)
					{
						if (cards[i] == 8)
							if (cards[j] == 7)
								if (Get_card_type(cards[i]) == Get_card_type(cards[j]))
									spades_AK = true;
					}

			return spades_AK;
		}

		//Is_clubs_AK
		private bool Is_clubs_AK(string who, bool Ace_spades, int plithos)
		{
			// Same pair test as Is_spades_AK, using codes 16 and 15.
			bool clubs_AK = false;
			int[] cards = new int[15];

			//initialize cards array
			switch (who)
			{
				case "PC":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = PC_cards[i];
					break;
				}
				case "HY":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = HY_cards[i];
					break;
				}
				case "MAN":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = player_cards[i];
					break;
				}
			}

			for (int i = 1; i <= plithos; i++)
				for (int j = 1; j <= plithos; j++)
					if (i != j)
					{
						if (cards[i] == 16)
							if (cards[j] == 15)
								if (Get_card_type(cards[i]) == Get_card_type(cards[j]))
									clubs_AK = true;
					}

			return clubs_AK;
		}

		//Is_diamonds_AK
		private bool Is_diamonds_AK(string who, bool Ace_spades, int plithos)
		{
			// Same pair test, using codes 24 and 23.
			bool diamonds_AK = false;
			int[] cards = new int[15];

			//initialize cards array
			switch (who)
			{
				case "PC":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = PC_cards[i];
					break;
				}
				case "HY":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = HY_cards[i];
					break;
				}
				case "MAN":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = player_cards[i];
					break;
				}
			}

			for (int i = 1; i <= plithos; i++)
				for (int j = 1; j <= plithos; j++)
					if (i != j)
					{
						if (cards[i] == 24)
							if (cards[j] == 23)
								if (Get_card_type(cards[i]) == Get_card_type(cards[j]))
									diamonds_AK = true;
					}

			return diamonds_AK;
		}

		//Is_hearts_AK
		private bool Is_hearts_AK(string who, bool Ace_spades, int plithos)
		{
			// Same pair test, using codes 32 and 31.
			bool hearts_AK = false;
			int[] cards = new int[15];

			//initialize cards array
			switch (who)
			{
				case "PC":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = PC_cards[i];
					break;
				}
				case "HY":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = HY_cards[i];
					break;
				}
				case "MAN":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = player_cards[i];
					break;
				}
			}

			for (int i = 1; i <= plithos; i++)
				for (int j = 1; j <= plithos; j++)
					if (i != j)
					{
						if (cards[i] == 32)
							if (cards[j] == 31)
								if (Get_card_type(cards[i]) == Get_card_type(cards[j]))
									hearts_AK = true;
					}

			return hearts_AK;
		}

		//Einai_2_grammena_stin_triada_mpastounion
		private bool Einai_2_grammena_stin_triada_mpastounion(string who, bool Ace_spades, int plithos)
		{
			// True when at least two of codes 7, 6 and 5 sit at distinct positions. Each ordered
			// pair is checked against 7 with 6, 7 with 5, or 6 with 5, and because both orders of
			// every pair are visited, the card order is irrelevant.
			bool result = false;
			int[] cards = new int[15];

			//initialize cards array
			switch (who)
			{
				case "PC":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = PC_cards[i];
					break;
				}
				case "HY":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = HY_cards[i];
					break;
				}
				case "MAN":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = player_cards[i];
					break;
				}
			}

			for (int i = 1; i <= plithos; i++)
				for (int j = 1; j <= plithos; j++)
					if (i != j)
					{
						string s1 = Get_card_type(cards[i]);
						string s2 = Get_card_type(cards[j]);

						bool b1 = (cards[i] == 7) && (cards[j] == 6);
						bool b2 = (cards[i] == 7) && (cards[j] == 5);
						bool b3 = (cards[i] == 6) && (cards[j] == 5);

						if (b1 || b2 || b3)
							result = true;

					}

			// The passed flag overrides the scan. When Ace_spades is true the result is false
			// whatever pairs were found, so true comes back only when the caller reports no ace.
			if (Ace_spades)
				result = false;

			return result;
		}

		//Einai_2_grammena_stin_triada_spathion
		private bool Einai_2_grammena_stin_triada_spathion(string who, bool Ace_clubs, int plithos)
		{
			// Same rule over codes 15, 14 and 13, forced to false when Ace_clubs is true.
			bool result = false;
			int[] cards = new int[15];

			//initialize cards array
			switch (who)
			{
				case "PC":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = PC_cards[i];
					break;
				}
				case "HY":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = HY_cards[i];
					break;
				}
				case "MAN":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = player_cards[i];
					break;
				}
			}

			for (int i = 1; i <= plithos; i++)
				for (int j = 1; j <= plithos; j++)
					if (i != j)
					{
						string s1 = Get_card_type(cards[i]);
						string s2 = Get_card_type(cards[j]);

						bool b1 = (cards[i] == 15) && (cards[j] == 14);
						bool b2 = (cards[i] == 15) && (cards[j] == 13);
						bool b3 = (cards[i] == 14) && (cards[j] == 13);

						if (b1 || b2 || b3)
							result = true;

					}

			if (Ace_clubs)
				result = false;

			return result;
		}

		//Einai_2_grammena_stin_triada_karon
		private bool Einai_2_grammena_stin_triada_karon(string who, bool Ace_diamonds, int plithos)
		{
			// Same rule over codes 23, 22 and 21, forced to false when Ace_diamonds is true.
			bool result = false;
			int[] cards = new int[15];

			//initialize cards array
			switch (who)
			{
				case "PC":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = PC_cards[i];
					break;
				}
				case "HY":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = HY_cards[i];
					break;
				}
				case "MAN":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = player_cards[i];
					break;
				}
			}

			for (int i = 1; i <= plithos; i++)
				for (int j = 1; j <= plithos; j++)
					if (i != j)
					{
						string s1 = Get_card_type(cards[i]);
						string s2 = Get_card_type(cards[j]);

						bool b1 = (cards[i] == 23) && (cards[j] == 22);
						bool b2 = (cards[i] == 23) && (cards[j] == 21);
						bool b3 = (cards[i] == 22) && (cards[j] == 21);

						if (b1 || b2 || b3)
							result = true;

					}

			if (Ace_diamonds)
				result = false;

			return result;
		}

		//Einai_2_grammena_stin_triada_koupon
		private bool Einai_2_grammena_stin_triada_koupon(string who, bool Ace_hearts, int plithos)
		{
			// Same rule over codes 31, 30 and 29, forced to false when Ace_hearts is true.
			bool result = false;
			int[] cards = new int[15];

			//initialize cards array
			switch (who)
			{
				case "PC":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = PC_cards[i];
					break;
				}
				case "HY":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = HY_cards[i];
					break;
				}
				case "MAN":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = player_cards[i];
					break;
				}
			}

			for (int i = 1; i <= plithos; i++)
				for (int j = 1; j <= plithos; j++)
					if (i != j)
					{
						string s1 = Get_card_type(cards[i]);
						string s2 = Get_card_type(cards[j]);

						bool b1 = (cards[i] == 31) && (cards[j] == 30);
						bool b2 = (cards[i] == 31) && (cards[j] == 29);
						bool b3 = (cards[i] == 30) && (cards[j] == 29);

						if (b1 || b2 || b3)
							result = true;

					}

			if (Ace_hearts)
				result = false;

			return result;
		}

		//Increase the da's if the user has According to the aces and the aces colors
		private int[] increase_cos_Aces_AK(string color, bool spades_AK, bool clubs_AK,
		    bool diamonds_AK, bool hearts_AK,
		    bool Ace_spades, bool Ace_clubs, bool Ace_diamonds,
		    bool Ace_hearts,
		    int same_spades, int same_clubs, int same_diamonds,
		    int same_hearts)
		{
			int[] result = new int[5];

			switch (color)
			{
				case "\u2660":
				{
					// Because of the else, a suit with AK does not also score its ace, so each
					// other suit adds at most 2.
					if (clubs_AK)
						same_spades = same_spades + 2;
					else
					{
						if (Ace_clubs)
							same_spades = same_spades + 1;
					}

					if (diamonds_AK)
						same_spades = same_spades + 2;
					else
					{
						if (Ace_diamonds)
							same_spades = same_spades + 1;
					}

					if (hearts_AK)
						same_spades = same_spades + 2;
					else
					{
						if (Ace_hearts)
							same_spades = same_spades + 1;
					}

					break;
				}
				case "\u2663":
				{
					if (spades_AK)
						same_clubs = same_clubs + 2;
					else
					{
						if (Ace_spades)
							same_clubs = same_clubs + 1;
					}

					if (diamonds_AK)
						same_clubs = same_clubs + 2;
					else
					{
						if (Ace_diamonds)
							same_clubs = same_clubs + 1;
					}

					if (hearts_AK)
						same_clubs = same_clubs + 2;
					else
					{
						if (Ace_hearts)
							same_clubs = same_clubs + 1;
					}

					break;
				}
				case "\u2666":
				{
					if (spades_AK)
						same_diamonds = same_diamonds + 2;
					else
					{
						if (Ace_spades)
							same_diamonds = same_diamonds + 1;
					}

					if (clubs_AK)
						same_diamonds = same_diamonds + 2;
					else
					{
						if (Ace_clubs)
							same_diamonds = same_diamonds + 1;
					}

					if (hearts_AK)
						same_diamonds = same_diamonds + 2;
					else
					{
						if (Ace_hearts)
							same_diamonds = same_diamonds + 1;
					}

					break;
				}
				case "\u2665":
				{
					if (spades_AK)
						same_hearts = same_hearts + 2;
					else
					{
						if (Ace_spades)
							same_hearts = same_hearts + 1;
					}

					if (clubs_AK)
						same_hearts = same_hearts + 2;
					else
					{
						if (Ace_clubs)
							same_hearts = same_hearts + 1;
					}

					if (diamonds_AK)
						same_hearts = same_hearts + 2;
					else
					{
						if (Ace_diamonds)
							same_hearts = same_hearts + 1;
					}

					break;
				}
			}

			result[1] = same_spades;
			result[2] = same_clubs;
			result[3] = same_diamonds;
			result[4] = same_hearts;

			return result;

		}

		//Increase_cos_triades_tetrades_pentades
		private int[] Increase_cos_triades_tetrades_pentades(bool spades_triada, bool spades_tetrada, bool spades_pentada,
		    bool Ace_spades, bool spades_AK,
		    int same_spades,
		    bool clubs_triada, bool clubs_tetrada, bool clubs_pentada,
		    bool Ace_clubs, bool clubs_AK,
		    int same_clubs,
		    bool diamonds_triada, bool diamonds_tetrada, bool diamonds_pentada,
		    bool Ace_diamonds,
		    int same_diamonds, bool diamonds_AK,
		    bool hearts_triada, bool hearts_tetrada, bool hearts_pentada,
		    bool Ace_hearts,
		    bool hearts_AK,
		    int same_hearts,
		    string who, int plithos)
		{
			// Visits spades, clubs, diamonds and hearts in that order. A strong suit adds to the
			// counters of the other three suits, never to its own, and the totals build up over
			// the four steps.
			int[] result = new int[5];

			// Einai_2_grammena_stin_triada_mpastounion already returns false when Ace_spades is
			// true. With the ace, only spades_tetrada can enter this branch, and the inner test
			// then adds nothing.
			bool b1 = Einai_2_grammena_stin_triada_mpastounion(who, Ace_spades, plithos);
			// Because of the else-if, a suit flagged both tetrada and pentada takes this +1 path
			// and never reaches the pentada scoring.
			if ((b1 && (spades_triada != false)) || spades_tetrada)
			{
				if (Ace_spades == false)
				{
					same_clubs = same_clubs + 1;
					same_diamonds = same_diamonds + 1;
					same_hearts = same_hearts + 1;
				}
			}
			else if (spades_pentada)
			{
				// A pentada adds 2 with neither ace nor AK, adds 1 with the ace but no AK, and
				// adds nothing when spades_AK is true. For example, same_clubs of 2 with a spades
				// pentada and no ace becomes 4.
				if ((Ace_spades == false) && (spades_AK == false))
				{
					same_clubs = same_clubs + 2;
					same_diamonds = same_diamonds + 2;
					same_hearts = same_hearts + 2;
				}
				else if ((Ace_spades == true) && (spades_AK == false))
				{
					same_clubs = same_clubs + 1;
					same_diamonds = same_diamonds + 1;
					same_hearts = same_hearts + 1;
				}
			}

			// b1 is recomputed for each suit from that suit's own check, replacing the previous
			// suit's value.
			b1 = Einai_2_grammena_stin_triada_spathion(who, Ace_clubs, plithos);
			if ((b1 && (clubs_triada != false)) || clubs_tetrada)
			{
				if (Ace_clubs == false)
				{
					same_spades = same_spades + 1;
					same_diamonds = same_diamonds + 1;
					same_hearts = same_hearts + 1;
				}
			}
			else if (clubs_pentada)
			{
				if ((Ace_clubs == false) && (clubs_AK == false))
				{
					same_spades = same_spades + 2;
					same_diamonds = same_diamonds + 2;
					same_hearts = same_hearts + 2;
				}
				else if ((Ace_clubs == true) && (clubs_AK == false))
				{
					same_spades = same_spades + 1;
					same_diamonds = same_diamonds + 1;
					same_hearts = same_hearts + 1;
				}
			}

			b1 = Einai_2_grammena_stin_triada_karon(who, Ace_diamonds, plithos);
			if ((b1 && (diamonds_triada != false)) || diamonds_tetrada)
			{
				if (Ace_diamonds == false)
				{
					same_spades = same_spades + 1;
					same_clubs = same_clubs + 1;
					same_hearts = same_hearts + 1;
				}
			}
			else if (diamonds_pentada)
			{
				if ((Ace_diamonds == false) && (diamonds_AK == false))
				{
					same_spades = same_spades + 2;
					same_clubs = same_clubs + 2;
					same_hearts = same_hearts + 2;
				}
				else if ((Ace_diamonds == true) && (diamonds_AK == false))
				{
					same_spades = same_spades + 1;
					same_clubs = same_clubs + 1;
					same_hearts = same_hearts + 1;
				}
			}

			b1 = Einai_2_grammena_stin_triada_koupon(who, Ace_hearts, plithos);
			if ((b1 && (hearts_triada != false)) || hearts_tetrada)
			{
				if (Ace_hearts == false)
				{
					same_spades = same_spades + 1;
					same_clubs = same_clubs + 1;
					same_diamonds = same_diamonds + 1;
				}
			}
			else if (hearts_pentada)
			{
				if ((Ace_hearts == false) && (hearts_AK == false))
				{
					same_spades = same_spades + 2;
					same_clubs = same_clubs + 2;
					same_diamonds = same_diamonds + 2;
				}
				else if ((Ace_hearts == true) && (hearts_AK == false))
				{
					same_spades = same_spades + 1;
					same_clubs = same_clubs + 1;
					same_diamonds = same_diamonds + 1;
				}
			}

			// Slot order matches increase_cos_Aces_AK, so both results are read the same way.
			result[1] = same_spades;
			result[2] = same_clubs;
			result[3] = same_diamonds;
			result[4] = same_hearts;

			return result;
		}

		//set_help_atous
		private void Set_help_atous(string color, bool spades_triada, bool spades_tetrada, bool spades_pentada,
		    bool clubs_triada, bool clubs_tetrada, bool clubs_pentada,
		    bool diamonds_triada, bool diamonds_tetrada, bool diamonds_pentada,
		    bool hearts_triada, bool hearts_tetrada, bool hearts_pentada)
		{
			// Stores suit symbols other than color in atou_help_1 and atou_help_2. A value of "@"
			// in atou_help_1 counts as empty. Neither field is reset here, so values left by an
			// earlier call stay in effect.
			switch (color)
			{
				case "\u2660": //spades
				{
					if (clubs_triada)
					{
						if (atou_help_1 == "@")
							atou_help_1 = "\u2663";
						else
							atou_help_2 = "\u2663";
					}

					if (diamonds_triada)
					{
						if (atou_help_1 == "@")
							atou_help_1 = "\u2666";
						else
							atou_help_2 = "\u2666";
					}

					if (hearts_triada)
					{
						if (atou_help_1 == "@")
							atou_help_1 = "\u2665";
						else
							atou_help_2 = "\u2665";
					}

					break;
				}
				case "\u2663": //clubs
				{
					if (spades_triada)
					{
						if (atou_help_1 == "@")
							atou_help_1 = "\u2660";
						else
							atou_help_2 = "\u2660";
					}

					if (diamonds_triada)
					{
						if (atou_help_1 == "@")
							atou_help_1 = "\u2666";
						else
							atou_help_2 = "\u2666";
					}

					if (hearts_triada)
					{
						if (atou_help_1 == "@")
							atou_help_1 = "\u2665";
						else
							atou_help_2 = "\u2665";
					}

					break;
				}
				case "\u2666": //diamonds
				{
					if (spades_triada)
					{
						if (atou_help_1 == "@")
							atou_help_1 = "\u2660";
						else
							atou_help_2 = "\u2660";
					}

					if (clubs_triada)
					{
						if (atou_help_1 == "@")
							atou_help_1 = "\u2663";
						else
							atou_help_2 = "\u2663";
					}

					if (hearts_triada)
					{
						if (atou_help_1 == "@")
							atou_help_1 = "\u2665";
						else
							atou_help_2 = "\u2665";
					}

					break;
				}
				case "\u2665": //hearts
				{
					if (spades_triada)
					{
						if (atou_help_1 == "@")
							atou_help_1 = "\u2660";
						else
							atou_help_2 = "\u2660";
					}

					if (clubs_triada)
					{
						if (atou_help_1 == "@")
							atou_help_1 = "\u2663";
						else
							atou_help_2 = "\u2663";
					}

					if (diamonds_triada)
					{
						if (atou_help_1 == "@")
							atou_help_1 = "\u2666";
						else
							atou_help_2 = "\u2666";
					}

					break;
				}
			}

			// The tetrada and pentada pass skips the color itself and leaves slot 1 unchanged when
			// it already holds this suit, so a suit already in slot 1 does not also land in slot
			// 2. Otherwise the write goes to slot 2 and replaces what was there.
			if (spades_tetrada && (color != "\u2660"))
			{
				if (atou_help_1 == "@")
					atou_help_1 = "\u2660";
				else if (atou_help_1 == "\u2660")
					atou_help_1 = "\u2660";
				else
					atou_help_2 = "\u2660";
			}

			// A suit flagged both tetrada and pentada goes through the same test twice and ends
			// with the same fields as after the first pass.
			if (spades_pentada && (color != "\u2660"))
			{
				if (atou_help_1 == "@")
					atou_help_1 = "\u2660";
				else if (atou_help_1 == "\u2660")
					atou_help_1 = "\u2660";
				else
					atou_help_2 = "\u2660";
			}

			if (clubs_tetrada && (color != "\u2663"))
			{
				if (atou_help_1 == "@")
					atou_help_1 = "\u2663";
				else if (atou_help_1 == "\u2663")
					atou_help_1 = "\u2663";
				else
					atou_help_2 = "\u2663";
			}

			if (clubs_pentada && (color != "\u2663"))
			{
				if (atou_help_1 == "@")
					atou_help_1 = "\u2663";
				else if (atou_help_1 == "\u2663")
					atou_help_1 = "\u2663";
				else
					atou_help_2 = "\u2663";
			}

			if (diamonds_tetrada && (color != "\u2666"))
			{
				if (atou_help_1 == "@")
					atou_help_1 = "\u2666";
				else if (atou_help_1 == "\u2666")
					atou_help_1 = "\u2666";
				else
					atou_help_2 = "\u2666";
			}

			if (diamonds_pentada && (color != "\u2666"))
			{
				if (atou_help_1 == "@")
					atou_help_1 = "\u2666";
				else if (atou_help_1 == "\u2666")
					atou_help_1 = "\u2666";
				else
					atou_help_2 = "\u2666";
			}

			if (hearts_tetrada && (color != "\u2665"))
			{
				if (atou_help_1 == "@")
					atou_help_1 = "\u2665";
				else if (atou_help_1 == "\u2665")
					atou_help_1 = "\u2665";
				else
					atou_help_2 = "\u2665";
			}

			if (hearts_pentada && (color != "\u2665"))
			{
				if (atou_help_1 == "@")
					atou_help_1 = "\u2665";
				else if (atou_help_1 == "\u2665")
					atou_help_1 = "\u2665";
				else
					atou_help_2 = "\u2665";
			}

		}

		//dinata_mpastounia
		private int dinata_mpastounia(string who, int plithos)
		{
			// Counts how many of the first plithos cards have codes 5 through 8, the codes tested
			// by Is_Ace_spades, Is_spades_AK and Einai_2_grammena_stin_triada_mpastounion. A hand
			// of 3, 5, 8 and 20 gives 2.
			int result = 0;
			int[] cards = new int[15];

			//initialize cards array
			switch (who)
			{
				case "PC":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = PC_cards[i];
					break;
				}
				case "HY":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = HY_cards[i];
					break;
				}
				case "MAN":
				{
					for (int i = 1; i <= plithos; i++)
						cards[i] = player_cards[i];
					break;
				}
			}

			for (int i = 1; i <= plithos; i++)
			{
				if ((cards[i] == 5) || (cards[i] == 6) || (cards[i] == 7) || (cards[i] == 8))
					result++;
			}

			return result;
		}
	}
}
