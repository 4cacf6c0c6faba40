/*
 * Runs the human player's bidding and declaring buttons against two other seats, HY and PC, and
 * also provides the bid ranking and a card-picking routine for those two seats. Each click handler
 * updates shared form state such as tzogos, tzogadoros, player_pass, opponents, kalesmenos and
 * apontas. It then hands the next step to a new Thread, passing the current bid text when one is
 * needed, and which step runs depends on plays_first and on which seats have passed.
 * Grab_else_play_small reads PC_cards and HY_cards through the visible PictureBoxes on panel_Baize
 * and returns a hand slot from 1 to 10.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Preference
{
    public partial class frmGame : Form
    {
        /// <summary>
        /// Ranks tzogos against limit. It returns "First" when tzogos is higher, "Second" when
        /// limit is higher, "Equal" when they match and "@@" when both are "Pass"; a lone "Pass"
        /// always loses to a real bid. Bids rank by the count 6 to 10, and within one count by
        /// spades, clubs, diamonds, hearts, then no trumps. Example: ("7 clubs", "6 no trumps")
        /// finds "6 no trumps" in the 7 clubs list, so the result is "First"; ("9 spades", "9
        /// hearts") finds it in the 9 spades list, so "Second".
        /// </summary>
        private string Compare_bets(string tzogos, string limit)
        {
            // Stays "Equal" when tzogos is a non-Pass text that matches none of the cases, because
            // the switch has no default.
            string prwtos="Equal";
            if ((language != "English"))
            {
                // The case labels are English, so Greek texts are translated first; reassigning
                // the parameters does not change the caller's variables.
                tzogos = Text_in_English(tzogos); limit = Text_in_English(limit);
            }
            // The Pass checks come first, so the switch only ever sees two different real bids.
            if ((limit == "Pass" && tzogos != "Pass"))
                prwtos = "First";
            else if ((limit != "Pass" && tzogos == "Pass"))
                prwtos = "Second";
            else if ((tzogos == "Pass" && limit == "Pass"))
                prwtos = "@@";
            else if ((tzogos == limit))
                prwtos = "Equal";
            else
            {
                // Up to 8 no trumps, each case lists the bids below tzogos and defaults to
                // "Second". From 9 spades on, each case lists the bids above tzogos and defaults
                // to "First". In both halves the default side also catches any limit text that is
                // not a known bid.
                switch (tzogos)
                {
                    // Lowest bid, so every other limit outranks it.
                    case "6 spades":
                        prwtos = "Second";
                        break;
                    case "6 clubs":
                        if (limit == "6 spades")
                            prwtos = "First";
                        else
                            prwtos = "Second";
                        break;
                    case "6 diamonds":
                        if (limit == "6 spades" || limit == "6 clubs")
                            prwtos = "First";
                        else
                            prwtos = "Second";
                        break;
                    case "6 hearts":
                        if (limit == "6 spades" || limit == "6 clubs" || limit == "6 diamonds")
                            prwtos = "First";
                        else
                            prwtos = "Second";
                        break;
                    case "6 no trumps":
                        if (limit == "6 spades" || limit == "6 clubs" || limit == "6 diamonds" || limit == "6 hearts")
                            prwtos = "First";
                        else
                            prwtos = "Second";
                        break;
                    // From here on, each case adds the bid just below it to the list, so the list
                    // grows by one per step.
                    case "7 spades":
                        switch (limit)
                        {
                            case "6 spades":
                            case "6 clubs":
                            case "6 diamonds":
                            case "6 hearts":
                            case "6 no trumps":
                                prwtos = "First";
                                break;
                            default:
                                prwtos = "Second";
                                break;
                        }
                        break;
                    case "7 clubs":
                        switch (limit)
                        {
                            case "6 spades":
                            case "6 clubs":
                            case "6 diamonds":
                            case "6 hearts":
                            case "6 no trumps":
                            case "7 spades":
                                prwtos = "First";
                                break;
                            default:
                                prwtos = "Second";
                                break;
                        }
                        break;
                    case "7 diamonds":
                        switch (limit)
                        {
                            case "6 spades":
                            case "6 clubs":
                            case "6 diamonds":
                            case "6 hearts":
                            case "6 no trumps":
                            case "7 spades":
                            case "7 clubs":
                                prwtos = "First";
                                break;
                            default:
                                prwtos = "Second";
                                break;
                        }
                        break;
                    case "7 hearts":
                        switch (limit)
                        {
                            case "6 spades":
                            case "6 clubs":
                            case "6 diamonds":
                            case "6 hearts":
                            case "6 no trumps":
                            case "7 spades":
                            case "7 clubs":
                            case "7 diamonds":
                                prwtos = "First";
                                break;
                            default:
                                prwtos = "Second";
                                break;
                        }
                        break;
                    case "7 no trumps":
                        switch (limit)
                        {
                            case "6 spades":
                            case "6 clubs":
                            case "6 diamonds":
                            case "6 hearts":
                            case "6 no trumps":
                            case "7 spades":
                            case "7 clubs":
                            case "7 diamonds":
                            case "7 hearts":
                                prwtos = "First";
                                break;
                            default:
                                prwtos = "Second";
                                break;
                        }
                        break;
                    case "8 spades":
                        switch (limit)
                        {
                            case "6 spades":
                            case "6 clubs":
                            case "6 diamonds":
                            case "6 hearts":
                            case "6 no trumps":
                            case "7 spades":
                            case "7 clubs":
                            case "7 diamonds":
                            case "7 hearts":
                            case "7 no trumps":
                                prwtos = "First";
                                break;
                            default:
                                prwtos = "Second";
                                break;
                        }
                        break;
                    case "8 clubs":
                        switch (limit)
                        {
                            case "6 spades":
                            case "6 clubs":
                            case "6 diamonds":
                            case "6 hearts":
                            case "6 no trumps":
                            case "7 spades":
                            case "7 clubs":
                            case "7 diamonds":
                            case "7 hearts":
                            case "7 no trumps":
                            case "8 spades":
                                prwtos = "First";
                                break;
                            default:
                                prwtos = "Second";
                                break;
                        }
                        break;
                    case "8 diamonds":
                        switch (limit)
                        {
                            case "6 spades":
                            case "6 clubs":
                            case "6 diamonds":
                            case "6 hearts":
                            case "6 no trumps":
                            case "7 spades":
                            case "7 clubs":
                            case "7 diamonds":
                            case "7 hearts":
                            case "7 no trumps":
                            case "8 spades":
                            case "8 clubs":
                                prwtos = "First";
                                break;
                            default:
                                prwtos = "Second";
                                break;
                        }
                        break;
                    case "8 hearts":
                        switch (limit)
                        {
                            case "6 spades":
                            case "6 clubs":
                            case "6 diamonds":
                            case "6 hearts":
                            case "6 no trumps":
                            case "7 spades":
                            case "7 clubs":
                            case "7 diamonds":
                            case "7 hearts":
                            case "7 no trumps":
                            case "8 spades":
                            case "8 clubs":
                            case "8 diamonds":
                                prwtos = "First";
                                break;
                            default:
                                prwtos = "Second";
                                break;
                        }
                        break;
                    case "8 no trumps":
                        switch (limit)
                        {
                            case "6 spades":
                            case "6 clubs":
                            case "6 diamonds":
                            case "6 hearts":
                            case "6 no trumps":
                            case "7 spades":
                            case "7 clubs":
                            case "7 diamonds":
                            case "7 hearts":
                            case "7 no trumps":
                            case "8 spades":
                            case "8 clubs":
                            case "8 diamonds":
                            case "8 hearts":
                                prwtos = "First";
                                break;
                            default:
                                prwtos = "Second";
                                break;
                        }
                        break;
                    // The list now holds the higher bids. Example: tzogos "9 diamonds" with limit
                    // "8 hearts" is not listed, so the result is "First".
                    case "9 spades":
                        switch (limit)
                        {
                            case "9 clubs":
                            case "9 diamonds":
                            case "9 hearts":
                            case "9 no trumps":
                            case "10 spades":
                            case "10 clubs":
                            case "10 diamonds":
                            case "10 hearts":
                            case "10 no trumps":
                                prwtos = "Second";
                                break;
                            default:
                                prwtos = "First";
                                break;
                        }
                        break;
                    case "9 clubs":
                        switch (limit)
                        {
                            case "9 diamonds":
                            case "9 hearts":
                            case "9 no trumps":
                            case "10 spades":
                            case "10 clubs":
                            case "10 diamonds":
                            case "10 hearts":
                            case "10 no trumps":
                                prwtos = "Second";
                                break;
                            default:
                                prwtos = "First";
                                break;
                        }
                        break;
                    case "9 diamonds":
                        switch (limit)
                        {
                            case "9 hearts":
                            case "9 no trumps":
                            case "10 spades":
                            case "10 clubs":
                            case "10 diamonds":
                            case "10 hearts":
                            case "10 no trumps":
                                prwtos = "Second";
                                break;
                            default:
                                prwtos = "First";
                                break;
                        }
                        break;
                    case "9 hearts":
                        switch (limit)
                        {
                            case "9 no trumps":
                            case "10 spades":
                            case "10 clubs":
                            case "10 diamonds":
                            case "10 hearts":
                            case "10 no trumps":
                                prwtos = "Second";
                                break;
                            default:
                                prwtos = "First";
                                break;
                        }
                        break;
                    case "9 no trumps":
                        switch (limit)
                        {
                            case "10 spades":
                            case "10 clubs":
                            case "10 diamonds":
                            case "10 hearts":
                            case "10 no trumps":
                                prwtos = "Second";
                                break;
                            default:
                                prwtos = "First";
                                break;
                        }
                        break;
                    case "10 spades":
                        switch (limit)
                        {
                            case "10 clubs":
                            case "10 diamonds":
                            case "10 hearts":
                            case "10 no trumps":
                                prwtos = "Second";
                                break;
                            default:
                                prwtos = "First";
                                break;
                        }
                        break;
                    case "10 clubs":
                        switch (limit)
                        {
                            case "10 diamonds":
                            case "10 hearts":
                            case "10 no trumps":
                                prwtos = "Second";
                                break;
                            default:
                                prwtos = "First";
                                break;
                        }
                        break;
                    case "10 diamonds":
                        switch (limit)
                        {
                            case "10 hearts":
                            case "10 no trumps":
                                prwtos = "Second";
                                break;
                            default:
                                prwtos = "First";
                                break;
                        }
                        break;
                    case "10 hearts":
                        switch (limit)
                        {
                            case "10 no trumps":
                                prwtos = "Second";
                                break;
                            default:
                                prwtos = "First";
                                break;
                        }
                        break;
                    // Highest bid, so any different limit ranks below it.
                    case "10 no trumps":
                        prwtos = "First";
                        break;
                }
            }
            return prwtos;
        }
        /// <summary>
        /// The human passes. limit starts as the current bid. If HY or PC has already passed,
        /// tzogos is stepped back with Previous_bet, and limit takes that bid, in Greek when
        /// needed. The first seat still bidding is then asked on a new thread. When both others are
        /// out, the HY and PC cases move the talons to PC or start a new round, while the MAN case
        /// starts nothing.
        /// </summary>
        private void lbl_Player_Pass_Click(object sender, EventArgs e)
        {
            Thread thread; string limit = tzogos;
            click();
            sxolia("Γράφτον για τα μπάζα", "δεν ποντάρει ο φοβιτσιάρης...");
            // Parks both bid buttons at (2000, 2000), away from the layout, so they cannot be
            // clicked until they are moved back.
            lbl_Player_bet.Location = lbl_Player_Pass.Location = new Point(2000, 2000);
            // Tells the later bidding steps that the human is out.
            player_pass = true;
            switch (plays_first)
            { 
                // With the human first, HY is asked before PC.
                case"MAN":
                    if (HY_pass || PC_pass)
                    {
                        // Runs only when one opponent is already out. tzogos keeps the text that
                        // Previous_bet returns, and only the copy handed to the thread is
                        // translated.
                        limit = tzogos = Previous_bet();
                        if (language != "English") { limit = Text_in_Greek(limit); };
                    }
                    if (!HY_pass)
                    {
                        // The thread targets take the bid as their object argument, and
                        // Start(limit) delivers it.
                        thread = new Thread(MAN_or_PC_calls_HY);
                        thread.Start(limit);
                    }
                    else if (!PC_pass)
                    {
                        thread = new Thread(HY_or_MAN_calls_PC);
                        thread.Start(limit);
                    }
                    break;
                   
                // With HY first, the human's pass goes on to HY_calls_PC while HY is still in.
                case "HY":
                    if (HY_pass || PC_pass)
                    {
                        limit = tzogos = Previous_bet();
                        if (language != "English") { limit = Text_in_Greek(limit); };
                    }
                    if (!HY_pass)
                    {
                        thread = new Thread(HY_calls_PC);
                        thread.Start(limit);
                    }
                    else if (!PC_pass)
                    {
                        // HY and the human are both out here, so the talons go to PC and no bid
                        // text is passed.
                        thread = new Thread(Move_talons_to_PC);
                        thread.Start();
                    }
                    else
                        New_round(); 
                    break;
                case"PC":
                    if (HY_pass || PC_pass)
                    {
                        limit = tzogos = Previous_bet();
                        if (language != "English") { limit = Text_in_Greek(limit); };
                    }
                    if (!HY_pass)
                    {
                        // With PC first, HY answers after the human.
                        thread = new Thread(MAN_calls_HY);
                        thread.Start(limit);
                    }
                    else if (!PC_pass)
                    {
                        thread = new Thread(Move_talons_to_PC);
                        thread.Start();
                    }                    
                    else
                        New_round(); 
                    break;
            }
        }
        /// <summary>
        /// The human bids. It records the human as tzogadoros and advances tzogos with Next_bet
        /// while at least one opponent is still in. It then asks the next seat still bidding on a
        /// new thread. When both opponents have passed, the HY and PC cases move the talons to the
        /// human; the MAN case starts nothing more.
        /// </summary>
        private void lbl_Player_bet_Click(object sender, EventArgs e)
        {
            Thread thread; string limit = tzogos;
            click();
            sxolia("Τζογάρεις;", "ή θα φλιπάρεις;");
            tzogadoros = "MAN";
            player_pass = false;
            // Parks both bid buttons, as in the pass handler.
            lbl_Player_bet.Location = lbl_Player_Pass.Location = new Point(2000, 2000);
            switch (plays_first)
            { 
                case "MAN":
                    if(!PC_pass || !HY_pass)
                    { 
                        // tzogos keeps the text Next_bet returns, and only limit, the copy sent to
                        // the next seat, is translated.
                        limit = tzogos = Next_bet();
                        if (language != "English") { limit = Text_in_Greek(limit); };
                    }
                    if (!HY_pass)
                    {
                        thread = new Thread(MAN_or_PC_calls_HY);
                        thread.Start(limit);
                    }
                    else if (!PC_pass)
                    {
                        thread = new Thread(HY_or_MAN_calls_PC);
                        thread.Start(limit);
                    }
                    break;
                    
                case "HY":
                    if (!PC_pass || !HY_pass)
                    { 
                        limit = tzogos = Next_bet();
                        if (language != "English") { limit = Text_in_Greek(limit); };
                    }
                    if (!HY_pass)
                    {
                        thread = new Thread(HY_calls_PC);
                        thread.Start(limit);
                    }
                    else if (!PC_pass)
                    {
                        // Only PC is still in, so PC answers the human's bid.
                        thread = new Thread(MAN_called_by_PC);
                        thread.Start(limit);
                    }
                    else
                    {
                        // Both opponents are out, so the human has won the bid.
                        thread = new Thread(Move_talons_to_human);
                        thread.Start();
                    }
                    break;   
                case "PC":
                    if (!PC_pass || !HY_pass)
                    { 
                        limit = tzogos = Next_bet();
                        if (language != "English") { limit = Text_in_Greek(limit); };
                    }
                    if (!HY_pass)
                    {
                        thread = new Thread(MAN_calls_HY);
                        thread.Start(limit);
                    }
                    else if (!PC_pass)
                    {
                        thread = new Thread(PC_calls_MAN);
                        thread.Start(limit);
                    }
                    else
                    {
                        thread = new Thread(Move_talons_to_human);
                        thread.Start();
                    }
                    break;   
            }
        }
        /// <summary>
        /// Handles the button the human presses once bidding ends. Both other hands are sorted and
        /// both buttons are parked. Then, depending on plays_first, a seat decides whether to play
        /// or abandon, or the human is offered an invite.
        /// </summary>
        private void lbl_Question_Click(object sender, EventArgs e)
        {
            click();
            Hide_4_Aces();
            // Sort_cards is given 10 as the hand size, and the hands use slots 1 to 10.
            HY_cards = Sort_cards(HY_cards, 10, "HY");
            PC_cards = Sort_cards(PC_cards, 10, "PC");
            player_pass = false;
            lbl_Abandon.Location = lbl_Question.Location = new Point(2000, 2000);
            switch (plays_first)
            {
                case "MAN":
                    if (tzogadoros == "HY")
                    {
                        // With HY as tzogadoros, PC answers. PC_abandons receives false here,
                        // while lbl_Abandon_Click passes true.
                        opponents = 2;
                        Thread thread = new Thread(PC_abandons);
                        thread.Start(false);
                    }
                    else
                    {
                        // This thread is set up for the play outcome; the abandon branches replace
                        // it with an HY_abandons thread.
                        Thread thread = new Thread(Say_play_HY_PC);
                        int add = 0;
                        // Counts the HY cards whose value % 8 is 6, 7 or 0, the three top ranks in
                        // the order Grab_else_play_small uses: 1 lowest up to 7, then 0 for aces.
                        // Example: two aces plus two cards with remainder 7 give add = 4.
                        for (int no_of_card = 1; no_of_card <= 10; no_of_card++)
                        {
                            if ((HY_cards[no_of_card] % 8 >= 6) || HY_cards[no_of_card] % 8 == 0)
                                add++;
                        }
                        // From Level 3 up, HY abandons whatever add is when, in a Slow game,
                        // HY_pot is 0, or, in a Fast game, nine times HY_pot is at most HY_points.
                        // Example: HY_pot 5 with HY_points 45 gives 45 <= 45, so HY abandons.
                        if(Level>=3)
                            if ((game == "Slow" && HY_pot == 0) || (game == "Fast" && HY_pot * 9 <= HY_points))
                            {
                                opponents = 2; ;
                                thread = new Thread(HY_abandons);
                                thread.Start(false);
                                return;
                            }
                        // Four or more top cards make HY play, with the human recorded as
                        // kontradoros and HY as paiktis; fewer make HY abandon.
                        if (add >= 4)
                        {
                            // The word handed to the thread matches the language setting.
                            if (language == "English") thread.Start("Play");
                            else thread.Start("Παίζω");
                            opponents = 3;
                            kontradoros = "MAN";
                            paiktis = "HY";
                        }
                        else
                        {
                            opponents = 2;
                            thread = new Thread(HY_abandons);
                            thread.Start(false);
                        }
                    }
                    break;
                case "HY":
                case "PC":
                    // Only two states are handled here: PC as tzogadoros with HY passed, or HY as
                    // tzogadoros with PC passed. Any other state leaves the buttons parked and
                    // starts nothing.
                    if (tzogadoros == "PC" && HY_pass)
                    {
                        opponents = 2;
                        // With invite off, the tzogadoros seat plays at once. With auto_invite on,
                        // the passed seat is invited without asking. Otherwise apontas remembers
                        // that seat, and the invite buttons are shown so the human's click
                        // continues the flow.
                        if (invite)
                        {
                            if (auto_invite)
                            {
                                kalesmenos = "HY";
                                Thread thread = new Thread(Say_invited_HY_or_PC);
                                thread.Start();
                            }
                            else
                            {
                                apontas = "HY";
                                if (language != "English")
                                {
                                    lbl_Invite_no.Text = "Όχι";
                                    lbl_Invite_query.Text = "Προσκαλείς;";
                                }
                                else
                                {
                                    lbl_Invite_no.Text = "No";
                                    lbl_Invite_query.Text = "Invite?";
                                }
                                // These coordinates bring the invite buttons back from the parked
                                // position.
                                lbl_Invite_query.Location = new Point(319, 630);
                                lbl_Invite_no.Location = new Point(542, 630);
                            }
                        }
                        else PC_play();
                    }
                    else if (tzogadoros == "HY" && PC_pass)
                    {
                        opponents = 2;
                        // Mirrors the branch above, with HY as tzogadoros and PC as the seat that
                        // can be invited.
                        if (invite)
                        {
                            if (auto_invite)
                            {
                                kalesmenos = "PC";
                                Thread thread = new Thread(Say_invited_HY_or_PC);
                                thread.Start();
                            }
                            else
                            {
                                apontas = "PC";
                                if (language != "English")
                                {
                                    lbl_Invite_no.Text = "Όχι";
                                    lbl_Invite_query.Text = "Προσκαλείς;";
                                }
                                else
                                {
                                    lbl_Invite_no.Text = "No";
                                    lbl_Invite_query.Text = "Invite?";
                                }
                                lbl_Invite_query.Location = new Point(319, 630);
                                lbl_Invite_no.Location = new Point(542, 630);
                            }
                        }
                        else HY_play();
                    }
                    break;
            }
        }
        /// <summary>
        /// The human gives up, and opponents becomes 1. When the human is first, whichever of HY or
        /// PC is not tzogadoros runs its abandon routine with true. Otherwise points are calculated
        /// straight away on the UI thread.
        /// </summary>
        private void lbl_Abandon_Click(object sender, EventArgs e)
        {
            click();Hide_4_Aces();
            opponents = 1;
            player_pass = true;
            lbl_Abandon.Location = lbl_Question.Location = new Point(2000, 2000);
            switch (plays_first)
            {
                case "MAN":
                    if (tzogadoros == "HY")
                    {
                        Thread thread = new Thread(PC_abandons); thread.Start(true);
                    }
                    else
                    {
                        Thread thread = new Thread(HY_abandons); thread.Start(true);
                    }
                    break;
                case "HY":
                case "PC":
                    Calculate_points();
                    break;
            }
        }
        /// <summary>
        /// The human accepts the invite. kalesmenos copies apontas, which lbl_Question_Click set to
        /// "HY" or "PC"; any other value leaves kalesmenos as it was. The invite is then announced
        /// on a new thread.
        /// </summary>
        private void lbl_Invite_query_Click(object sender, EventArgs e)
        {
            click();
            opponents = 3;
            switch (apontas)
            {
                case "PC":
                    kalesmenos = "PC";
                    break;
                case "HY":
                    kalesmenos = "HY";
                    break;;
            }
            lbl_Invite_query.Location = lbl_Invite_no.Location = new Point(2000, 2000);
            Thread thread = new Thread(Say_invited_HY_or_PC);
            thread.Start();
        }
        /// <summary>
        /// The human declines the invite. If the human leads, its cards are enabled; otherwise the
        /// tzogadoros seat's play routine starts.
        /// </summary>
        private void lbl_Invite_no_Click(object sender, EventArgs e)
        {
            click();
            opponents = 2;
            lbl_Invite_query.Location = lbl_Invite_no.Location = new Point(2000, 2000);
            switch (plays_first)
            {
                case "MAN":
                    Enable_all_human_cards();
                    break;
                case "HY":
                case "PC":
                    if (tzogadoros == "HY")
                    {
                        HY_play();
                    }
                    else
                    {
                        PC_play();
                    }
                    break;
            }
        }
        /// <summary>
        /// Shows an "Invited" label, in English or Greek, over the invited seat for 1973 ms, parks
        /// both bid labels, then starts play with the seat named in plays_first. It sleeps on the
        /// thread it runs on, and every shown caller starts it on a new Thread, so the pause does
        /// not hold up the click handler.
        /// </summary>
        private void Say_invited_HY_or_PC()
        {
            click();
            opponents = 3;
            sxolia("Δε σε σώζει τίποτα", "όποιον κι αν προσκαλέσεις!");
            // Any kalesmenos other than "PC" puts the label at the HY position.
            if (kalesmenos == "PC")
            {
                if (language == "English") lbl_PC_bet.Text = "Invited";
                else lbl_PC_bet.Text = "Πρόσκληση";
                lbl_PC_bet.Location = new Point(255, 245);
            }
            else
            {
                if (language == "English") lbl_HY_bet.Text = "Invited";
                else lbl_HY_bet.Text = "Πρόσκληση";
                lbl_HY_bet.Location = new Point(655, 245);  
            }
            Thread.Sleep(1973);
            lbl_PC_bet.Location = lbl_HY_bet.Location = new Point(2000, 2000);
            // Play opens with the seat that plays first, not with the invited seat.
            switch (plays_first)
            {
                case "MAN":
                    Enable_all_human_cards();
                    break;
                case "HY":
                    HY_play();
                    break;
                case "PC":
                    PC_play();
                    break;
            }
        }
        /// <summary>
        /// Picks a card for the seat who ("HY", or any other value for PC) and returns its slot in
        /// that hand, 1 to 10. The hand is read through the PictureBoxes on panel_Baize: TabIndex 1
        /// to 10 are PC slots and 11 to 20 are HY slots, and a hidden box counts as already played.
        /// The checks run in a fixed order and the first match jumps to End. Ties between equal
        /// ranks go to whichever control comes first in panel_Baize.Controls.
        /// </summary>
        private int Grab_else_play_small(string who)
        {
            // 69 marks that no card was chosen and is tested at End.
            int what = 69, add = 0;
            string type1 = "";
            // Index 0 is unused, so each array index equals the matching TabIndex.
            int[] cards = new int[21];
            //Check the previous cards 
            if (Get_the_first_empty_table_position() > 1)
                type1 = Get_card_type(table_cards[1]);
            //set the desired cards by who
            if (who == "HY") add = 10;
            else add = 0; 
            // Example: for HY, add is 10, so the box with TabIndex 13 reads cards[13] =
            // HY_cards[3] and returns 13 - 10 = 3.
            for (int i = 1;i<=10; i++)
                cards[i] = PC_cards[i];
            for (int i = 11; i <= 20; i++)
                cards[i] = HY_cards[i-10];   
            //Start checking
            //First check if there is no card already
            if (type1 == "")
            {
                //check for 7
                for (int j = 1; j <= 7; j++)
                {
                    // When leading, ranks are scanned from 1 up to 7, so the lowest non-ace card
                    // of any suit is returned; an ace is led only when nothing else is visible.
                    foreach (Control c in panel_Baize.Controls)
                    {
                        if (c.GetType().FullName == "System.Windows.Forms.PictureBox" && c.TabIndex >= 1 + add && c.TabIndex <= 10 + add && c.Visible)
                        {
                            if (cards[c.TabIndex] % 8 == j)
                            {
                                what = c.TabIndex - add;
                                sxolia("Πετάω", "λιμό..."); goto End;
                            }
                        }
                    }
                }
                //check for Ace
                foreach (Control c in panel_Baize.Controls)
                {
                    if (c.GetType().FullName == "System.Windows.Forms.PictureBox" && c.TabIndex >= 1 + add && c.TabIndex <= 10 + add && c.Visible)
                    {
                        if (cards[c.TabIndex] % 8 == 0)
                        {
                            what = c.TabIndex - add;
                            sxolia("Πετάω", "Άσσο είδομεν..."); goto End;
                        }
                    }
                }

            }
            //Check if the play has a card already
            if (type1 != "")
            {
                // If cards of the same type
                for (int i = 7; i >= 1; i--)
                {
                    // When following, the seat first tries the highest non-ace card of the led
                    // suit whose raw value is above table_cards[1], scanning from rank 7 down.
                    foreach (Control c in panel_Baize.Controls)
                    {
                        if (c.GetType().FullName == "System.Windows.Forms.PictureBox" && c.TabIndex >= 1 + add && c.TabIndex <= 10 + add && c.Visible)
                        {
                            int j = cards[c.TabIndex];
                            if (j % 8 == i && type1 == Get_card_type(j) && j > table_cards[1])
                            {
                                what = c.TabIndex - add;
                                sxolia("Για να δούμε", "θα την πάρω τη μπάζα;"); goto End;
                            }
                        }
                    }
                }
                //If it goes, don't damage
                for (int i = 1; i <= 7; i++)
                {
                    // When nothing beats the card on the table, the lowest non-ace card of the led
                    // suit is given up instead.
                    foreach (Control c in panel_Baize.Controls)
                    {
                        if (c.GetType().FullName == "System.Windows.Forms.PictureBox" && c.TabIndex >= 1 + add && c.TabIndex <= 10 + add && c.Visible)
                        {
                            int j = cards[c.TabIndex];
                            if (j % 8 == i && type1 == Get_card_type(j))
                            {
                                what = c.TabIndex - add;
                                sxolia("Πάει η μπάζα", "έκανε περίπατο..."); goto End;
                            }
                        }
                    }
                }
                //It will be killed by an ace 
                foreach (Control c in panel_Baize.Controls)
                {
                    // An ace of the led suit comes only after every other card of that suit is
                    // ruled out, because both loops above skip remainder 0.
                    if (c.GetType().FullName == "System.Windows.Forms.PictureBox" && c.TabIndex >= 1 + add && c.TabIndex <= 10 + add && c.Visible)
                    {
                        if (cards[c.TabIndex] % 8 == 0 && type1 == Get_card_type(cards[c.TabIndex]))
                        {
                            what = c.TabIndex - add;
                            sxolia("ΓΚΡ αν πάει", "στράφι ο Άσσος..."); goto End;
                        }
                    }
                }
            }
            // Reached only when the seat holds no card of the led suit, or when leading found no
            // visible card. When atou is "@", the lowest non-ace card of any suit goes first, then
            // an ace.
            if (atou == "@")
            {
                //Play 7
                for (int i = 1; i <= 7; i++)
                {
                    foreach (Control c in panel_Baize.Controls)
                    {
                        if (c.GetType().FullName == "System.Windows.Forms.PictureBox" && c.TabIndex >= 1 + add && c.TabIndex <= 10 + add && cards[c.TabIndex] % 8 == i && c.Visible)
                        {
                            what = c.TabIndex - add;
                            sxolia("Άχρωμα επέλεξε", "που να τον πάρει ο διάολος..."); goto End;
                        }
                    }
                }
                //Play ace only if no others apparently...
                foreach (Control c in panel_Baize.Controls)
                {
                    if (c.GetType().FullName == "System.Windows.Forms.PictureBox" && c.TabIndex >= 1 + add && c.TabIndex <= 10 + add && cards[c.TabIndex] % 8 == 0 && c.Visible)
                    {
                        what = c.TabIndex - add;
                        sxolia("ΓΚΡ ΓΚΡ", "πάει ο Άσσος αναθεματισμένα άχρωμα..."); goto End;
                    }
                    
                }
            }
            //Play atou if u have it
            for (int i = 1; i <= 7; i++)
            {
                // Otherwise the lowest non-ace card of the atou suit is played, then the atou ace,
                // and after those the lowest non-ace card of any suit.
                foreach (Control c in panel_Baize.Controls)
                {
                    if (c.GetType().FullName == "System.Windows.Forms.PictureBox" && c.TabIndex >= 1 + add && c.TabIndex <= 10 + add)
                    {
                        int j = cards[c.TabIndex];
                        if (j % 8 == i && c.Visible && Get_card_type(j) == atou)
                        {
                            what = c.TabIndex - add;
                            sxolia("Πάρτα", "τσακίζω!"); goto End;
                        }
                    }
                }
            }
            // Plays an ace of the atou suit once no lower card of that suit is left.
            foreach (Control c in panel_Baize.Controls)
            {
                if (c.GetType().FullName == "System.Windows.Forms.PictureBox" && c.TabIndex >= 1 + add && c.TabIndex <= 10 + add)
                {
                    int j = cards[c.TabIndex];
                    if (j % 8 == 0 && c.Visible && Get_card_type(j) == atou)
                    {
                        what = c.TabIndex - add;
                        sxolia("Ε τι να έκανα", "τσάκισα με τον Άσσο ΓΚΡ..."); goto End;
                    }
                }
            }
            //Play the smallest card
            for (int i = 1; i <= 7; i++)
            {
                // Plays the lowest non-ace card of any suit when the seat has no atou card.
                foreach (Control c in panel_Baize.Controls)
                {
                    if (c.GetType().FullName == "System.Windows.Forms.PictureBox" && c.TabIndex >= 1 + add && c.TabIndex <= 10 + add && c.Visible && cards[c.TabIndex] % 8 == i)
                    {
                        what = c.TabIndex - add;
                        sxolia("Όποιον παίρνει", "ο Χάρος τώρα..."); goto End;
                    }
                }
            }
            //last resort
            foreach (Control c in panel_Baize.Controls)
            {
                // By now only aces can still be unchosen. This takes the first visible box in
                // range and leaves with break, which also arrives at End.
                if (c.GetType().FullName == "System.Windows.Forms.PictureBox" && c.TabIndex >= 1 + add && c.TabIndex <= 10 + add && c.Visible)
                {
                    what = c.TabIndex - add;
                    sxolia("@@", "γενικώς..."); break;
                }
            }
            // what stays 69 only when no box in the seat's range was visible. While
            // player_has_played_times is below 10, that shows an error box and starts New_round,
            // and 69 is still returned to the caller.
            End:
            //Something wrong
            if (what==69 && player_has_played_times < 10)
            {
                MessageBox.Show("Save the REPORT.txt file\nand upload it at forums so\nthe error will be corrected\nin the future. We must\nstart a new round.","Crashing code is 1",MessageBoxButtons.OK, MessageBoxIcon.Error);
                New_round();
            }
            return what;
        }
    }
}
