/*
 * Handles the human player's side of a hand and its settlement. Invite_kapikia_tzogadorou maps the
 * declarer's trick count and the game size to a signed pot change, and Negative_pot turns a pot
 * pushed below zero into point transfers between the seats. A click on one of the ten hand slots
 * queues Move_human_card, which animates the card to the first empty table spot, records it in
 * table_cards and cards_have_passed, then collects the trick, scores the hand or passes the turn
 * to HY or PC. The Enable_* and Disable_* helpers gate which slots can be clicked, following the
 * lead suit, then the atou suit, then any card. Reset_record and Update_statistics keep the best
 * and worst pot and point values in input, and the last three methods play sound resources with
 * fixed pauses around them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Threading;

namespace Preference
{
    public partial class frmGame : Form
    {

        //ΠΡΟΣΚΛΗΣΕΙΣ

        int Invite_kapikia_tzogadorou(int mpazes) //Υπολογίζει την πτώση ή την άνοδο του ΠΟΤ του τζογαδόρου ανάλογα με τις μπάζες που πήρε.

        {
            // Stays 0 when tricks_limit is outside 6..10 or mpazes is outside 0..10, because no
            // case below matches and the switches have no default.
            int ptosi = 0;
            // Every table value below is multiplied by this, so a coefficient of 2 doubles both
            // losses and gains.
            int munit_order = Set_cofficient(); //Τονώνει τον συντελεστή στα χωριστά πιόνια στο Αμερικάνικο ή τον αυξάνει διπλάσιαμε στο ΕΥΡΩΠΑΪΚΟ.
            int tricks_limit = Tricks_limit(); //Παίρνει την τιμή 6, 7, 8, 9 ή 10 αν το παιχνίδι είναι 6αρι, 7αρι, 8αρι, 9αρι ή 10αρι αντίστοιχα.

            // Results come out negative while mpazes is at or below tricks_limit and positive
            // above it. The ten-trick game is the one exception: 10 mpazes gives 0. For example, a
            // seven-trick game with 8 mpazes and munit_order 2 returns 8 * 2 = 16.
            switch (tricks_limit)
            {
                case 6: //Όταν πρόκειται για ΕΞΑΡΙ...
                    switch (mpazes)
                    {
                        case 0:
                            // friendly is tested before crematory, so friendly wins when both are
                            // set. With friendly, a row at or under the limit is -(10 - mpazes)
                            // and a row above it is +mpazes. Every crematory value is that base
                            // times the distance from tricks_limit, e.g. here 10 * 6 = 60.
                            if (friendly) { ptosi = -10 * munit_order; }
                            else if (crematory) { ptosi = -60 * munit_order; }
                            else { ptosi = -20 * munit_order; }
                            break;
                        case 1:
                            if (friendly) { ptosi = -9 * munit_order; }
                            else if (crematory) { ptosi = -45 * munit_order; }
                            else { ptosi = -18 * munit_order; }
                            break;
                        case 2:
                            if (friendly) { ptosi = -8 * munit_order; }
                            else if (crematory) { ptosi = -32 * munit_order; }
                            else { ptosi = -16 * munit_order; }
                            break;
                        case 3:
                            if (friendly) { ptosi = -7 * munit_order; }
                            else if (crematory) { ptosi = -21 * munit_order; }
                            else { ptosi = -14 * munit_order; }
                            break;
                        // From here on the six-trick table has no crematory branch, so crematory
                        // falls through to the normal value.
                        case 4:
                            if (friendly) { ptosi = -6 * munit_order; }
                            else { ptosi = -12 * munit_order; }
                            break;
                        // One short of the limit and exactly at the limit, all modes give the same
                        // value: -5 and -4 here.
                        case 5:
                            ptosi = -5 * munit_order;
                            break;
                        case 6:
                            ptosi = -4 * munit_order;
                            break;
                        // The first count above the six-trick limit gives a gain of 7 in every
                        // mode.
                        case 7:
                            ptosi = 7 * munit_order;
                            break;
                        case 8:
                            if (friendly) { ptosi = 8 * munit_order; }
                            else { ptosi = 16 * munit_order; }
                            break;
                        case 9:
                            // Crematory gain is mpazes times the distance above the limit: 9 * (9
                            // - 6) = 27.
                            if (friendly) { ptosi = 9 * munit_order; }
                            else if (crematory) { ptosi = 27 * munit_order; }
                            else { ptosi = 18 * munit_order; }
                            break;
                        case 10:
                            if (friendly) { ptosi = 10 * munit_order; }
                            else if (crematory) { ptosi = 40 * munit_order; }
                            else { ptosi = 20 * munit_order; }
                            break;
                    }
                    break;

                case 7: //Όταν πρόκειται για ΕΠΤΑΡΙ...
                    switch (mpazes)
                    {
                        case 0:
                            if (friendly) { ptosi = -10 * munit_order; }
                            else if (crematory) { ptosi = -70 * munit_order; }
                            else { ptosi = -20 * munit_order; }
                            break;
                        case 1:
                            if (friendly) { ptosi = -9 * munit_order; }
                            else if (crematory) { ptosi = -54 * munit_order; }
                            else { ptosi = -18 * munit_order; }
                            break;
                        case 2:
                            if (friendly) { ptosi = -8 * munit_order; }
                            else if (crematory) { ptosi = -40 * munit_order; }
                            else { ptosi = -16 * munit_order; }
                            break;
                        case 3:
                            if (friendly) { ptosi = -7 * munit_order; }
                            else if (crematory) { ptosi = -28 * munit_order; }
                            else { ptosi = -14 * munit_order; }
                            break;
                        case 4:
                            // Crematory loss for a seven-trick game with 4 mpazes: (10 - 4) * (7 -
                            // 4) = 18.
                            if (friendly) { ptosi = -6 * munit_order; }
                            else if (crematory) { ptosi = -18 * munit_order; }
                            else { ptosi = -12 * munit_order; }
                            break;
                        case 5:
                            if (friendly) { ptosi = -5 * munit_order; }
                            else { ptosi = -10 * munit_order; }
                            break;
                        case 6:
                            ptosi = -4 * munit_order;
                            break;
                        case 7:
                            ptosi = -3 * munit_order;
                            break;
                        case 8:
                            ptosi = 8 * munit_order;
                            break;
                        case 9:
                            if (friendly) { ptosi = 9 * munit_order; }
                            else { ptosi = 18 * munit_order; }
                            break;
                        // In the seven-trick table the 10-mpazes row has no crematory branch, so
                        // both crematory and normal give 30.
                        case 10:
                            if (friendly) { ptosi = 10 * munit_order; }
                            else { ptosi = 30 * munit_order; }
                            break;
                    }
                    break;

                case 8: //Όταν πρόκειται για ΟΚΤΑΡΙ...
                    switch (mpazes)
                    {
                        case 0:
                            if (friendly) { ptosi = -10 * munit_order; }
                            else if (crematory) { ptosi = -80 * munit_order; }
                            else { ptosi = -20 * munit_order; }
                            break;
                        case 1:
                            if (friendly) { ptosi = -9 * munit_order; }
                            else if (crematory) { ptosi = -63 * munit_order; }
                            else { ptosi = -18 * munit_order; }
                            break;
                        case 2:
                            if (friendly) { ptosi = -8 * munit_order; }
                            else if (crematory) { ptosi = -48 * munit_order; }
                            else { ptosi = -16 * munit_order; }
                            break;
                        case 3:
                            if (friendly) { ptosi = -7 * munit_order; }
                            else if (crematory) { ptosi = -35 * munit_order; }
                            else { ptosi = -14 * munit_order; }
                            break;
                        case 4:
                            // Crematory loss for an eight-trick game with 4 mpazes: (10 - 4) * (8
                            // - 4) = 24.
                            if (friendly) { ptosi = -6 * munit_order; }
                            else if (crematory) { ptosi = -24 * munit_order; }
                            else { ptosi = -12 * munit_order; }
                            break;
                        case 5:
                            if (friendly) { ptosi = -5 * munit_order; }
                            else if (crematory) { ptosi = -15 * munit_order; }
                            else { ptosi = -10 * munit_order; }
                            break;
                        case 6:
                            if (friendly) { ptosi = -4 * munit_order; }
                            else { ptosi = -8 * munit_order; }
                            break;
                        case 7:
                            ptosi = -3 * munit_order;
                            break;
                        case 8:
                            ptosi = -2 * munit_order;
                            break;
                        // Above the eight-trick limit the gain is the same in every mode: 9 or 10
                        // times munit_order.
                        case 9:
                            ptosi = 9 * munit_order;
                            break;
                        case 10:
                            ptosi = 10 * munit_order;
                            break;
                    }
                    break;

                case 9: //Όταν πρόκειται για ΕΝΝΕΑΡΙ...
                    switch (mpazes)
                    {
                        case 0:
                            if (friendly) { ptosi = -10 * munit_order; }
                            else if (crematory) { ptosi = -90 * munit_order; }
                            else { ptosi = -20 * munit_order; }
                            break;
                        case 1:
                            if (friendly) { ptosi = -9 * munit_order; }
                            else if (crematory) { ptosi = -72 * munit_order; }
                            else { ptosi = -18 * munit_order; }
                            break;
                        case 2:
                            if (friendly) { ptosi = -8 * munit_order; }
                            else if (crematory) { ptosi = -56 * munit_order; }
                            else { ptosi = -16 * munit_order; }
                            break;
                        case 3:
                            if (friendly) { ptosi = -7 * munit_order; }
                            else if (crematory) { ptosi = -42 * munit_order; }
                            else { ptosi = -14 * munit_order; }
                            break;
                        case 4:
                            if (friendly) { ptosi = -6 * munit_order; }
                            else if (crematory) { ptosi = -30 * munit_order; }
                            else { ptosi = -12 * munit_order; }
                            break;
                        case 5:
                            if (friendly) { ptosi = -5 * munit_order; }
                            else if (crematory) { ptosi = -20 * munit_order; }
                            else { ptosi = -10 * munit_order; }
                            break;
                        case 6:
                            // Crematory loss for a nine-trick game with 6 mpazes: (10 - 6) * (9 -
                            // 6) = 12.
                            if (friendly) { ptosi = -4 * munit_order; }
                            else if (crematory) { ptosi = -12 * munit_order; }
                            else { ptosi = -8 * munit_order; }
                            break;
                        case 7:
                            if (friendly) { ptosi = -3 * munit_order; }
                            else { ptosi = -6 * munit_order; }
                            break;
                        case 8:
                            ptosi = -2 * munit_order;
                            break;
                        case 9:
                            ptosi = -1 * munit_order;
                            break;
                        case 10:
                            ptosi = 10 * munit_order;
                            break;
                    }
                    break;

                case 10: //Όταν πρόκειται για ΔΕΚΑΡΙ...
                    switch (mpazes)
                    {
                        case 0:
                            if (friendly) { ptosi = -10 * munit_order; }
                            else if (crematory) { ptosi = -100 * munit_order; }
                            else { ptosi = -20 * munit_order; }
                            break;
                        case 1:
                            if (friendly) { ptosi = -9 * munit_order; }
                            else if (crematory) { ptosi = -81 * munit_order; }
                            else { ptosi = -18 * munit_order; }
                            break;
                        case 2:
                            if (friendly) { ptosi = -8 * munit_order; }
                            else if (crematory) { ptosi = -64 * munit_order; }
                            else { ptosi = -16 * munit_order; }
                            break;
                        case 3:
                            if (friendly) { ptosi = -7 * munit_order; }
                            else if (crematory) { ptosi = -49 * munit_order; }
                            else { ptosi = -14 * munit_order; }
                            break;
                        case 4:
                            if (friendly) { ptosi = -6 * munit_order; }
                            else if (crematory) { ptosi = -36 * munit_order; }
                            else { ptosi = -12 * munit_order; }
                            break;
                        case 5:
                            if (friendly) { ptosi = -5 * munit_order; }
                            else if (crematory) { ptosi = -25 * munit_order; }
                            else { ptosi = -10 * munit_order; }
                            break;
                        case 6:
                            if (friendly) { ptosi = -4 * munit_order; }
                            else if (crematory) { ptosi = -16 * munit_order; }
                            else { ptosi = -8 * munit_order; }
                            break;
                        case 7:
                            // Crematory loss for a ten-trick game with 7 mpazes: (10 - 7) * (10 -
                            // 7) = 9.
                            if (friendly) { ptosi = -3 * munit_order; }
                            else if (crematory) { ptosi = -9 * munit_order; }
                            else { ptosi = -6 * munit_order; }
                            break;
                        case 8:
                            if (friendly) { ptosi = -2 * munit_order; }
                            else { ptosi = -4 * munit_order; }
                            break;
                        case 9:
                            ptosi = -1 * munit_order;
                            break;
                        case 10:
                            // A ten-trick game taking all 10 mpazes leaves the pot unchanged,
                            // whatever munit_order is.
                            ptosi = 0;
                            break;
                    }
                    break;
            }
            // The caller gets a signed value for the pot change, to be added to the declarer's
            // pot.
            return ptosi; //Και επιστρέφει την τιμή της Ptosi.
        }

        /// <summary>
        /// Used when the declarer's pot plus ptosi falls below zero. The overshoot is taken as an
        /// absolute value, the pot is set to 0, and the overshoot is paid in points at 10 per unit.
        /// kap_tzog is not read in the shown body.
        /// </summary>
        void Negative_pot(int ptosi, int kap_tzog, int kap_kontr) //Βάζει το POT του σε αρνητικές τιμές.
        {
            // Example: pot 3 and ptosi -5 give |3 - 5| = 2, so the declarer gains 20 points.
            int negative_cash;
            // With 1 or 2 opponents the declarer is HY or PC, and any other tzogadoros value is
            // treated as PC. With 3, only "MAN", "HY" and "PC" change anything.
            switch (opponents)
            {
                case 1:
                    if (tzogadoros == "HY")
                    {
                        // In the one-opponent case the whole 10 * negative_cash amount moves from
                        // player_points to the HY declarer.
                        negative_cash = Math.Abs(HY_pot + ptosi);
                        HY_pot = 0;
                        HY_points += 10 * negative_cash;
                        player_points -= 10 * negative_cash;
                    }
                    else
                    {
                        negative_cash = Math.Abs(PC_pot + ptosi);
                        PC_pot = 0;
                        PC_points += 10 * negative_cash;
                        player_points -= 10 * negative_cash;
                    }
                    break;

                case 2:
                    if (tzogadoros == "HY")
                    {
                        negative_cash = Math.Abs(HY_pot + ptosi);
                        HY_pot = 0;
                        // In the two-opponent case kap_kontr is deducted from the transfer.
                        // Example: negative_cash 2 and kap_kontr 5 move 20 - 5 = 15 points.
                        HY_points += (10 * negative_cash - kap_kontr);
                        player_points -= (10 * negative_cash - kap_kontr);
                    }
                    else
                    {
                        negative_cash = Math.Abs(PC_pot + ptosi);
                        PC_pot = 0;
                        PC_points += (10 * negative_cash - kap_kontr);
                        player_points -= (10 * negative_cash - kap_kontr);
                    }
                    break;

                case 3:
                    // With three players the amount taken from the other seats depends on
                    // kalesmenos.
                    switch (tzogadoros) //Ανάλογα με το ποιός έχει το ΑΝ...
                    {
                        case "MAN":
                            negative_cash = Math.Abs(player_pot + ptosi); //Βάζει στο τοπικό NEGATIVE_CASH την απόλυτη τιμή του POT του ανθρώπινου παίκτη πλέον της ΠΤΩΣΗΣ
                            player_pot = 0; //Θέτει το POT του MAN ίσο με μηδέν για να εμφανιστεί στο πεδίο των πόντων και να προστεθούν οι πόντοι
                            player_points += 10 * negative_cash; //Και προσθέτει το ΝΕGATIVE_CASH πολλαπλασιασμένο με το 10, στο total player_ points.
                            // When MAN declares, only HY_points is reduced here, and by half the
                            // amount MAN gains.
                            HY_points -= 5 * negative_cash;
                            break;

                        case "HY":
                            negative_cash = Math.Abs(HY_pot + ptosi); //Βάζει στο τοπικό NEGATIVE_CASH την απόλυτη τιμή του POT του HY πλέον της ΠΤΩΣΗΣ
                            HY_pot = 0; //Θέτει το POT του HY ίσο με μηδέν για να εμφανιστεί στο πεδίο των πόντων και να προστεθούν οι πόντοι
                            HY_points += 10 * negative_cash; //Και προσθέτει το ΝΕGATIVE_CASH πολλαπλασιασμένο με το 10, στο total HY_ points.
                            // The human pays half when kalesmenos is the third seat (PC), and the
                            // full amount otherwise.
                            if (kalesmenos == "PC") { player_points -= 5 * negative_cash; }
                            else { player_points -= 10 * negative_cash; } //Και στο player_points αφαιρεί άλλο τόσο.
                            break;

                        case "PC":
                            negative_cash = Math.Abs(PC_pot + ptosi); //Βάζει στο τοπικό NEGATIVE_CASH την απόλυτη τιμή του POT του PC πλέον της ΠΤΩΣΗΣ
                            PC_pot = 0; //Θέτει το POT του PC ίσο με μηδέν για να εμφανιστεί στο πεδίο των πόντων και να προστεθούν οι πόντοι
                            PC_points += 10 * negative_cash; //Και προσθέτει το ΝΕGATIVE_CASH πολλαπλασιασμένο με το 10, στο total PC_ points.
                            // Same rule as the HY case, with PC and HY swapped.
                            if (kalesmenos == "HY") { player_points -= 5 * negative_cash; }
                            else { player_points -= 10 * negative_cash; } //Και στο player_points αφαιρεί άλλο τόσο.
                            break;
                    }
                    break;
            }
        }

        //ΤΡΑΠΕΖΑΡΙΑ

        // 1η Κάρτα του MAN.
        private void ptr_Human_card_1_Click(object sender, EventArgs e)
        {
            // The slots are disabled before the move is queued, so a second click cannot queue
            // another card while the first one is still animating.
            Disable_human_cards();
            // BeginInvoke posts Move_human_card to run later on the form's thread, with the slot's
            // Image as its argument. ParameterizedThreadStart serves only as a delegate type that
            // takes one object; no thread is started.
            BeginInvoke(new ParameterizedThreadStart(Move_human_card), ptr_Human_card_1.Image);
        }

        // 2η Κάρτα του MAN.
        private void ptr_Human_card_2_Click(object sender, EventArgs e)
        {
            Disable_human_cards();
            BeginInvoke(new ParameterizedThreadStart(Move_human_card), ptr_Human_card_2.Image);
        }

        // 3η Κάρτα του MAN.
        private void ptr_Human_card_3_Click(object sender, EventArgs e)
        {
            Disable_human_cards();
            BeginInvoke(new ParameterizedThreadStart(Move_human_card), ptr_Human_card_3.Image);
        }

        // 4η Κάρτα του MAN.
        private void ptr_Human_card_4_Click(object sender, EventArgs e)
        {
            Disable_human_cards();
            BeginInvoke(new ParameterizedThreadStart(Move_human_card), ptr_Human_card_4.Image);
        }

        // 5η Κάρτα του MAN.
        private void ptr_Human_card_5_Click(object sender, EventArgs e)
        {
            Disable_human_cards();
            BeginInvoke(new ParameterizedThreadStart(Move_human_card), ptr_Human_card_5.Image);
        }

        // 6η Κάρτα του MAN.
        private void ptr_Human_card_6_Click(object sender, EventArgs e)
        {
            Disable_human_cards();
            BeginInvoke(new ParameterizedThreadStart(Move_human_card), ptr_Human_card_6.Image);
        }

        // 7η Κάρτα του MAN.
        private void ptr_Human_card_7_Click(object sender, EventArgs e)
        {
            Disable_human_cards();
            BeginInvoke(new ParameterizedThreadStart(Move_human_card), ptr_Human_card_7.Image);
        }

        // 8η Κάρτα του MAN.
        private void ptr_Human_card_8_Click(object sender, EventArgs e)
        {
            Disable_human_cards();
            BeginInvoke(new ParameterizedThreadStart(Move_human_card), ptr_Human_card_8.Image);
        }

        // 9η Κάρτα του MAN.
        private void ptr_Human_card_9_Click(object sender, EventArgs e)
        {
            Disable_human_cards();
            BeginInvoke(new ParameterizedThreadStart(Move_human_card), ptr_Human_card_9.Image);
        }

        // 10η Κάρτα του MAN.
        private void ptr_Human_card_10_Click(object sender, EventArgs e)
        {
            Disable_human_cards();
            BeginInvoke(new ParameterizedThreadStart(Move_human_card), ptr_Human_card_10.Image);
        }

        /// <summary>
        /// karta is the Image of the clicked slot. The slot is found by comparing references
        /// against each slot's Image, its picture is animated along a straight line to the first
        /// empty table spot, and then play continues.
        /// </summary>
        void Move_human_card(object karta)
        {
            // player_card is the 1-based slot index and indexes player_cards. It stays 0 if no
            // slot's Image matches karta.
            int player_card = 0;
            int temp_x = 0, temp_y = 0;

            // The click sound plays before any state changes.
            click(); //Κάνουν κλικ οι κάρτες στο τραπέζι.

            Menu_Your_name.Enabled = false; //Απενεργοποιεί το menu με το όνομα.
            // This counter is compared with HY_has_played_times and PC_has_played_times below to
            // detect a finished trick and a finished hand.
            player_has_played_times++;
            has_turn = "MAN";
            Disable_human_cards();

            // Φέρνει την εικόνα της κάρτας που έπαιξε το MAN στη θέση της κάρτας, από όπου ξεκινάει να κινείται στο τραπέζι.
            ptr_Move_card.Image = (Image)karta;

            // The chain stops at the first matching slot, hides it and takes its position as the
            // animation start. The nesting means at most one slot is hidden.
            switch (karta == ptr_Human_card_1.Image) { case true: temp_x = ptr_Human_card_1.Location.X; temp_y = ptr_Human_card_1.Location.Y; player_card = 1; ptr_Human_card_1.Visible = false; break; }
            if (player_card == 0)
            {
                switch (karta == ptr_Human_card_2.Image) { case true: temp_x = ptr_Human_card_2.Location.X; temp_y = ptr_Human_card_2.Location.Y; player_card = 2; ptr_Human_card_2.Visible = false; break; }
                if (player_card == 0)
                {
                    switch (karta == ptr_Human_card_3.Image) { case true: temp_x = ptr_Human_card_3.Location.X; temp_y = ptr_Human_card_3.Location.Y; player_card = 3; ptr_Human_card_3.Visible = false; break; }
                    if (player_card == 0)
                    {
                        switch (karta == ptr_Human_card_4.Image) { case true: temp_x = ptr_Human_card_4.Location.X; temp_y = ptr_Human_card_4.Location.Y; player_card = 4; ptr_Human_card_4.Visible = false; break; }
                        if (player_card == 0)
                        {
                            switch (karta == ptr_Human_card_5.Image) { case true: temp_x = ptr_Human_card_5.Location.X; temp_y = ptr_Human_card_5.Location.Y; player_card = 5; ptr_Human_card_5.Visible = false; break; }
                            if (player_card == 0)
                            {
                                switch (karta == ptr_Human_card_6.Image) { case true: temp_x = ptr_Human_card_6.Location.X; temp_y = ptr_Human_card_6.Location.Y; player_card = 6; ptr_Human_card_6.Visible = false; break; }
                                if (player_card == 0)
                                {
                                    switch (karta == ptr_Human_card_7.Image) { case true: temp_x = ptr_Human_card_7.Location.X; temp_y = ptr_Human_card_7.Location.Y; player_card = 7; ptr_Human_card_7.Visible = false; break; }
                                    if (player_card == 0)
                                    {
                                        switch (karta == ptr_Human_card_8.Image) { case true: temp_x = ptr_Human_card_8.Location.X; temp_y = ptr_Human_card_8.Location.Y; player_card = 8; ptr_Human_card_8.Visible = false; break; }
                                        if (player_card == 0)
                                        {
                                            switch (karta == ptr_Human_card_9.Image) { case true: temp_x = ptr_Human_card_9.Location.X; temp_y = ptr_Human_card_9.Location.Y; player_card = 9; ptr_Human_card_9.Visible = false; break; }
                                            if (player_card == 0)
                                            {
                                                switch (karta == ptr_Human_card_10.Image) { case true: temp_x = ptr_Human_card_10.Location.X; temp_y = ptr_Human_card_10.Location.Y; player_card = 10; ptr_Human_card_10.Visible = false; break; }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The target spot is read once here for the animation end point and again further down
            // to place the card. Nothing in between fills a table spot, so both reads are expected
            // to agree.
            int end_X = 0, end_Y = 0, target_empty_table_position = Get_the_first_empty_table_position();
            // Get_table_card_coordinates returns an array whose [1] and [2] entries are the X and
            // Y of the table spot.
            end_X = Get_table_card_coordinates(target_empty_table_position)[1]; //Χ – ΤΕΛΙΚΟ
            end_Y = Get_table_card_coordinates(target_empty_table_position)[2]; //Y – ΤΕΛΙΚΟ

            //Εδώ βρίσκουμε τους συντελεστές της ευθείας της κίνησης (ΤΥΠΟΣ Y=aX+b).
            double a = ((end_Y / 1.0000) - (temp_y / 1.0000)) / ((end_X / 1.0000) - (temp_x / 1.0000));
            // Line through start and end. Example: start (100, 400) and end (300, 200) give a =
            // (200 - 400) / (300 - 100) = -1 and b = 400 - (-1 * 100) = 500.
            double b = ((temp_y / 1.0000) - (a * (temp_x / 1.0000)));

            //Εδώ υλοποιεί την κίνση της εικόνούλας της κάρτας από την χέρι του player στο τραπέζι στην επόμενη ελεύθερη θέση του.
            int rezultant_y = temp_y;
            // Y steps down by speed_step until it passes end_Y, so the card moves upward. If the
            // start Y is already above end_Y, the loop body never runs.
            for (; rezultant_y >= end_Y; rezultant_y = rezultant_y - speed_step)
            {
                //Εμφανίζει την κάρτα που κινείται στο καινούργιο της σημείο.
                try
                {
                    // X is solved from the line: with a = -1 and b = 500, y = 300 gives x = (300 -
                    // 500) / -1 = 200. The catch swallows any failure in a step and the loop goes
                    // on.
                    ptr_Move_card.Location = new Point((int)((rezultant_y - b) / a), rezultant_y);
                    // The 1 ms sleep and the DoEvents call let the form repaint between steps, so
                    // the move is visible even though it runs on the UI thread.
                    Thread.Sleep(Convert.ToInt32(1)); //Λειτουργία εξομάλυνσης της οθόνης.
                    Application.DoEvents();
                }
                catch { }
            }
            //Φέρνει την εικόνα της κινούμενης κάρτας εκτός της θέας.
            ptr_Move_card.Location = new Point(2000, 2000);

            //Αυξάνει κατά ένα το όλικό πλήθη των χαρτιών που έχουν παιχθεί στο παρόν ρεφυζέ.
            total_passed_cards++;

            //Και τέλος καταγράφει την κάρτα στις κάρτες που έχουν περάσει.
            if (total_passed_cards <= 32) //Ασφάλιστρο.
            { cards_have_passed[total_passed_cards] = player_cards[player_card]; }

            // The table spot picture is moved to the end point and takes the card image.
            // table_cards gets the card value at the same index, so the picture and the data stay
            // in step.
            switch (Get_the_first_empty_table_position())
            {
                case 1:
                    ptr_Table_card_1.Location = new Point(end_X, end_Y);
                    ptr_Table_card_1.Image = (Image)karta;
                    // table_cards[1] holds the lead card, which Enable_some_human_cards later uses
                    // to find the suit to follow.
                    table_cards[1] = player_cards[player_card];
                    break;

                case 2:
                    ptr_Table_card_2.Location = new Point(end_X, end_Y);
                    ptr_Table_card_2.Image = (Image)karta;
                    table_cards[2] = player_cards[player_card];
                    break;

                case 3:
                    ptr_Table_card_3.Location = new Point(end_X, end_Y);
                    ptr_Table_card_3.Image = (Image)karta;
                    table_cards[3] = player_cards[player_card];
                    break;
            }

            // A trick is complete when all seats have played the same number of times; after the
            // tenth trick the hand is also scored. Either way the function returns without passing
            // the turn.
            if (opponents == 3)
            {
                // Ten plays each means the hand is over: the trick is collected first, then
                // Calculate_points scores the hand.
                if (PC_has_played_times == 10 && HY_has_played_times == 10 && player_has_played_times == 10)
                {
                    Trick_grabber_3_players();
                    Calculate_points();
                    return;
                }
                if (PC_has_played_times == HY_has_played_times && HY_has_played_times == player_has_played_times) { Trick_grabber_3_players(); return; }
                // has_turn was set to "MAN" above, so in the shown flow the MAN case hands play to
                // HY.
                switch (has_turn)
                {
                    case "MAN": HY_play(); break;
                    case "HY": PC_play(); break;
                }
            }
            else
            {
                // In two-player play apontas names the seat that sits out, so the remaining
                // opponent is HY when it is "PC", and PC otherwise.
                if (apontas == "PC")
                {
                    if (HY_has_played_times == 10 && player_has_played_times == 10) { Trick_grabber_2_players(); Calculate_points(); return; }
                    // Equal play counts mean both seats have played to this trick, so it is
                    // collected instead of asking the opponent to play.
                    if (HY_has_played_times == player_has_played_times) { Trick_grabber_2_players(); return; }
                    HY_play();
                }
                else
                {
                    if (PC_has_played_times == 10 && player_has_played_times == 10) { Trick_grabber_2_players(); Calculate_points(); return; }
                    if (PC_has_played_times == player_has_played_times) { Trick_grabber_2_players(); return; }
                    PC_play();
                }
            }
        }

        //Όταν αλλάζει η ενεργοποίηση μιας κάρτας του MAN, ο δείκτης γίνεται χεράκι αν είναι ενεργή, αλλιώς ο κανονικός.
        private void ptr_Human_card_1_EnabledChanged(object sender, EventArgs e)
        {
            // Each slot shows a hand cursor only while it is clickable. The handlers for slots 2
            // to 10 repeat this for their own slot.
            switch (ptr_Human_card_1.Enabled) { case true: ptr_Human_card_1.Cursor = Cursors.Hand; break; case false: ptr_Human_card_1.Cursor = Cursors.Default; break; }
        }
        private void ptr_Human_card_2_EnabledChanged(object sender, EventArgs e)
        {
            switch (ptr_Human_card_2.Enabled) { case true: ptr_Human_card_2.Cursor = Cursors.Hand; break; case false: ptr_Human_card_2.Cursor = Cursors.Default; break; }
        }
        private void ptr_Human_card_3_EnabledChanged(object sender, EventArgs e)
        {
            switch (ptr_Human_card_3.Enabled) { case true: ptr_Human_card_3.Cursor = Cursors.Hand; break; case false: ptr_Human_card_3.Cursor = Cursors.Default; break; }
        }
        private void ptr_Human_card_4_EnabledChanged(object sender, EventArgs e)
        {
            switch (ptr_Human_card_4.Enabled) { case true: ptr_Human_card_4.Cursor = Cursors.Hand; break; case false: ptr_Human_card_4.Cursor = Cursors.Default; break; }
        }
        private void ptr_Human_card_5_EnabledChanged(object sender, EventArgs e)
        {
            switch (ptr_Human_card_5.Enabled) { case true: ptr_Human_card_5.Cursor = Cursors.Hand; break; case false: ptr_Human_card_5.Cursor = Cursors.Default; break; }
        }
        private void ptr_Human_card_6_EnabledChanged(object sender, EventArgs e)
        {
            switch (ptr_Human_card_6.Enabled) { case true: ptr_Human_card_6.Cursor = Cursors.Hand; break; case false: ptr_Human_card_6.Cursor = Cursors.Default; break; }
        }
        private void ptr_Human_card_7_EnabledChanged(object sender, EventArgs e)
        {
            switch (ptr_Human_card_7.Enabled) { case true: ptr_Human_card_7.Cursor = Cursors.Hand; break; case false: ptr_Human_card_7.Cursor = Cursors.Default; break; }
        }
        private void ptr_Human_card_8_EnabledChanged(object sender, EventArgs e)
        {
            switch (ptr_Human_card_8.Enabled) { case true: ptr_Human_card_8.Cursor = Cursors.Hand; break; case false: ptr_Human_card_8.Cursor = Cursors.Default; break; }
        }
        private void ptr_Human_card_9_EnabledChanged(object sender, EventArgs e)
        {
            switch (ptr_Human_card_9.Enabled) { case true: ptr_Human_card_9.Cursor = Cursors.Hand; break; case false: ptr_Human_card_9.Cursor = Cursors.Default; break; }
        }
        private void ptr_Human_card_10_EnabledChanged(object sender, EventArgs e)
        {
            switch (ptr_Human_card_10.Enabled) { case true: ptr_Human_card_10.Cursor = Cursors.Hand; break; case false: ptr_Human_card_10.Cursor = Cursors.Default; break; }
        }

        /// <summary>
        /// player_cards is 1-based, and slot N shows player_cards[N], so this order must match the
        /// index math in Move_human_card and Enable_some_human_cards.
        /// </summary>
        void Set_human_cards() //Εικονίζει πάνω στο τραπέζι τις κάρτες του ανθρώπινου παίκτη.
        {
            ptr_Human_card_1.Image = Set_image(player_cards[1]);
            ptr_Human_card_2.Image = Set_image(player_cards[2]);
            ptr_Human_card_3.Image = Set_image(player_cards[3]);
            ptr_Human_card_4.Image = Set_image(player_cards[4]);
            ptr_Human_card_5.Image = Set_image(player_cards[5]);
            ptr_Human_card_6.Image = Set_image(player_cards[6]);
            ptr_Human_card_7.Image = Set_image(player_cards[7]);
            ptr_Human_card_8.Image = Set_image(player_cards[8]);
            ptr_Human_card_9.Image = Set_image(player_cards[9]);
            ptr_Human_card_10.Image = Set_image(player_cards[10]);
        }

        /// <summary>
        /// Only Enabled changes here, so played cards stay hidden and unplayed ones stay visible.
        /// Each change also resets the cursor through the EnabledChanged handlers.
        /// </summary>
        void Disable_human_cards() //Απενεργοποιεί τις κάρτες του MAN.
        {
            ptr_Human_card_1.Enabled = ptr_Human_card_2.Enabled = ptr_Human_card_3.Enabled = false;
            ptr_Human_card_4.Enabled = ptr_Human_card_5.Enabled = ptr_Human_card_6.Enabled = false;
            ptr_Human_card_7.Enabled = ptr_Human_card_8.Enabled = ptr_Human_card_9.Enabled = false;
            ptr_Human_card_10.Enabled = false;
        }

        /// <summary>
        /// Any exception while setting visibility is swallowed, leaving later slots as they were.
        /// </summary>
        void Show_human_cards() //Προβάλει στην οθόνη τις κάρτες του MAN στην αρχή του ρεφυζέ.
        {
            try
            {
                ptr_Human_card_1.Visible = ptr_Human_card_2.Visible = ptr_Human_card_3.Visible = true;
                ptr_Human_card_4.Visible = ptr_Human_card_5.Visible = ptr_Human_card_6.Visible = true;
                ptr_Human_card_7.Visible = ptr_Human_card_8.Visible = ptr_Human_card_9.Visible = true;
                ptr_Human_card_10.Visible = true;
            }
            catch { }
        }

        /// <summary>
        /// Visibility is not checked here, unlike in Enable_some_human_cards, so hidden slots are
        /// enabled too.
        /// </summary>
        void Enable_all_human_cards() //Ενεργοποιεί όλες τις κάρτες του MAN όταν έχει την ευκαιρία να παίξει.
        {
            ptr_Human_card_1.Enabled = ptr_Human_card_2.Enabled = ptr_Human_card_3.Enabled = true;
            ptr_Human_card_4.Enabled = ptr_Human_card_5.Enabled = ptr_Human_card_6.Enabled = true;
            ptr_Human_card_7.Enabled = ptr_Human_card_8.Enabled = ptr_Human_card_9.Enabled = true;
            ptr_Human_card_10.Enabled = true;
        }

        //Ταξινομεί τις κάρτες του MAN μαζί με τα ταλόνια και τις εμφανίζει.
        void Sort_and_show_human_and_talon_cards()
        {
            // Slots 1..10 take the hand and 11..12 take the two talon cards, so the combined array
            // needs at least 13 entries with index 0 unused.
            for (int i = 1; i <= 10; i++) { player_and_talon_cards[i] = player_cards[i]; }
            player_and_talon_cards[11] = talon[1];
            player_and_talon_cards[12] = talon[2];
            // The twelve cards are sorted together and reassigned. After this the first ten are
            // shown in the hand slots and the last two in the talon slots, so a talon card can end
            // up in the hand display and the reverse.
            player_and_talon_cards = Sort_cards(player_and_talon_cards, 12, "MAN");

            ptr_Human_card_1.Image = Set_image(player_and_talon_cards[1]);
            ptr_Human_card_2.Image = Set_image(player_and_talon_cards[2]);
            ptr_Human_card_3.Image = Set_image(player_and_talon_cards[3]);
            ptr_Human_card_4.Image = Set_image(player_and_talon_cards[4]);
            ptr_Human_card_5.Image = Set_image(player_and_talon_cards[5]);
            ptr_Human_card_6.Image = Set_image(player_and_talon_cards[6]);
            ptr_Human_card_7.Image = Set_image(player_and_talon_cards[7]);
            ptr_Human_card_8.Image = Set_image(player_and_talon_cards[8]);
            ptr_Human_card_9.Image = Set_image(player_and_talon_cards[9]);
            ptr_Human_card_10.Image = Set_image(player_and_talon_cards[10]);
            ptr_Talon_1.Image = Set_image(player_and_talon_cards[11]);
            ptr_Talon_2.Image = Set_image(player_and_talon_cards[12]);
            // Runs after the images are set, so the trash check boxes line up with the sorted
            // layout.
            Set_the_cards_in_trash_checkboxes();
        }

        void Enable_some_human_cards() //Ενεργοποιεί μόνο τις κάρτες του MAN που επιτρέπεται να παιχθούν.

        {
            // Stays empty when the table has no cards, which selects the lead branch below.
            string main_type = ""; // Παίρνει την τιμή του τύπου της πρώτης κάρτας που έχει παιχθεί.

            // Hand slots are picked out by TabIndex 101..110, and TabIndex - 100 gives the
            // player_cards index, e.g. TabIndex 104 is player_cards[4].
            foreach (Control ctrl in panel_Baize.Controls) //Απενεργοποιεί όλες τις κάρτες του ανθρώπου.
            { if ((ctrl.GetType().FullName == "System.Windows.Forms.PictureBox") && ctrl.TabIndex >= 101 && ctrl.TabIndex <= 110) { ctrl.Enabled = false; } }

            int First_emptty_table_position = Get_the_first_empty_table_position();
            // Get_the_first_empty_table_position returns 1 on an empty table, so only a value
            // above 1 means a lead card is in table_cards[1].
            if (First_emptty_table_position > 1) { main_type = Get_card_type(table_cards[1]); } //Παίρνει την τιμή του τύπου της πρώτης κάρτας μόνο όταν το τραπέζι έχει πάνω του
            //και κάρτα.

            if (main_type == "") //Αν είσαι ο πρώτος που ξεκινάει...
            {
                // When leading, every visible slot is playable. Hidden slots are cards already
                // played.
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    if ((ctrl.GetType().FullName == "System.Windows.Forms.PictureBox") && ctrl.TabIndex >= 101 && ctrl.TabIndex <= 110 && ctrl.Visible == true)
                    { ctrl.Enabled = true; }
                }
            }
            else //Διαφορετικά...
            {
                // flag1 records that a card of the lead suit was found, and flag2 that a card of
                // the atou suit was found when no lead-suit card was.
                bool flag1 = false, flag2 = false;
                int temp_card;

                //Ψάχνει να ενεργοποιήσει όλες τις κάρτες του τύπου. Αυτές που είναι ίδιου τύπου με αυτού
                //της πρώτης κάρτας που έχει παιχθεί.
                foreach (Control ctrl in panel_Baize.Controls)
                {
                    if ((ctrl.GetType().FullName == "System.Windows.Forms.PictureBox") && ctrl.TabIndex >= 101 && ctrl.TabIndex <= 110)
                    {
                        temp_card = player_cards[ctrl.TabIndex - 100];
                        // Only visible cards of the lead card's type are enabled, e.g. if the lead
                        // is a heart type, only hearts still in hand can be clicked.
                        if ((Get_card_type(temp_card) == Get_card_type(table_cards[1])) && ctrl.Visible == true) { ctrl.Enabled = true; flag1 = true; }
                    }
                }

                //Αν δεν έχει όμως, ψάχνει να βρει κάρτες του τύπου του άτου.
                if (flag1 == false)
                {
                    foreach (Control ctrl in panel_Baize.Controls)
                    {
                        if ((ctrl.GetType().FullName == "System.Windows.Forms.PictureBox") && ctrl.TabIndex >= 101 && ctrl.TabIndex <= 110)
                        {
                            temp_card = player_cards[ctrl.TabIndex - 100];
                            // This step runs only when no lead-suit card is held. An atou value of
                            // "@" skips it, so play falls through to any visible card.
                            if ((Get_card_type(temp_card) == atou) && (atou != "@") && ctrl.Visible == true) { ctrl.Enabled = true; flag2 = true; }
                        }
                    }
                }

                //Και αν δεν έχει άτου τύπου, ενεργοποιεί όλες τις ορατές κάρτες.
                if ((flag2 == false) && (flag1 == false))
                {
                    // The last fallback enables every card still in hand, when the player has
                    // neither the lead suit nor the atou suit.
                    foreach (Control ctrl in panel_Baize.Controls)
                    {
                        if ((ctrl.GetType().FullName == "System.Windows.Forms.PictureBox") && ctrl.TabIndex >= 101 && ctrl.TabIndex <= 110 && ctrl.Visible == true)
                        { ctrl.Enabled = true; }
                    }
                }
            } //Τέλος if για το εάν κάποιος ξεκινάει.
        }

        //ΜΗΔΕΝΙΣΜΟΙ

        void Reset_record() //Μηδενίζει τις αρχικές, τις καλύτερες και τις χειρότερες τιμές των ΠΟΤ και των πόντων.
        {
            try
            {
                // After the settings file is read, the current pots become the initial, best and
                // worst pot values. If reading throws, the catch uses initial_pot for all three
                // seats instead.
                Read_all_settings("UPS.ini");
                input.PC_initial_pot = input.PC_best_pot = input.PC_worst_pot = PC_pot;
                input.HY_initial_pot = input.HY_best_pot = input.HY_worst_pot = HY_pot;
                input.player_initial_pot = input.player_best_pot = input.player_worst_pot = player_pot;
            }
            catch //Σε περίπτωση που δεν διαβάζονται οι ρυθμίσεις θα πάρει το αρχικό ΠΟΤ ως αρχική, καλύτερη και χειρότερη τιμή.
            {
                input.PC_initial_pot = input.PC_best_pot = input.PC_worst_pot = initial_pot;
                input.HY_initial_pot = input.HY_best_pot = input.HY_worst_pot = initial_pot;
                input.player_initial_pot = input.player_best_pot = input.player_worst_pot = initial_pot;
            }
            // Points are reset from the current totals outside the try, so they reset whether or
            // not the settings were read.
            input.PC_initial_points = input.PC_best_points = input.PC_worst_points = PC_points;
            input.HY_initial_points = input.HY_best_points = input.HY_worst_points = HY_points;
            input.player_initial_points = input.player_best_points = input.player_worst_points = player_points;
        }

        /// <summary>
        /// For pots a higher value is counted worst and a lower one best, while for points the
        /// reverse holds. After Reset_record all three values start equal, so the first change
        /// moves only one bound.
        /// </summary>
        void Update_statistics() //Ενημερώνει τις καλύτερες και χειρότερες τιμές των ΠΟΤ και των πόντων.
        {
            //Για τους Υπολογιστές.
            if (PC_pot > input.PC_worst_pot) { input.PC_worst_pot = PC_pot; }
            else if (PC_pot < input.PC_best_pot) { input.PC_best_pot = PC_pot; }

            // Because of the else-if, a value is compared with the best bound only when it is not
            // below the worst bound. For example, points dropping from 50 to 40 with worst 45
            // update only the worst value.
            if (PC_points < input.PC_worst_points) { input.PC_worst_points = PC_points; }
            else if (PC_points > input.PC_best_points) { input.PC_best_points = PC_points; }

            if (HY_pot > input.HY_worst_pot) { input.HY_worst_pot = HY_pot; }
            else if (HY_pot < input.HY_best_pot) { input.HY_best_pot = HY_pot; }

            if (HY_points < input.HY_worst_points) { input.HY_worst_points = HY_points; }
            else if (HY_points > input.HY_best_points) { input.HY_best_points = HY_points; }

            //Και για τον άνθρωπο.
            if (player_pot > input.player_worst_pot) { input.player_worst_pot = player_pot; }
            else if (player_pot < input.player_best_pot) { input.player_best_pot = player_pot; }

            // The human's points follow the same rule as PC and HY.
            if (player_points < input.player_worst_points) { input.player_worst_points = player_points; }
            else if (player_points > input.player_best_points) { input.player_best_points = player_points; }
        }

        #region ΗΧΗΤΙΚΑ ΕΦΕ - Y

        /// <summary>
        /// Blocks the calling thread for about 123 ms before the sound and 234 ms after it. Any
        /// failure, such as a missing resource, is swallowed.
        /// </summary>
        void MAN_talons_sound() //Ηχητικό σήμα για τα ταλόνια του MAN.
        {
            try
            {
                Thread.Sleep(Convert.ToInt32(123));
                // Load reads the whole resource before Play starts asynchronous playback, so the
                // using blocks can dispose the stream and player right after Play returns.
                using (System.IO.Stream sound = Properties.Resources.We_will_rock_you)
                using (SoundPlayer player = new SoundPlayer(sound)) { player.Load(); player.Play(); }
                Thread.Sleep(Convert.ToInt32(234));
            }
            catch { }
        }

        /// <summary>
        /// The short wait before the sound and the wait of about 7.9 s after it hold the caller
        /// while the sound plays.
        /// </summary>
        void MAN_lost_sound() //Ηχητικό σήμα όταν ο MAN χάνει.
        {
            try
            {
                Thread.Sleep(Convert.ToInt32(345));
                using (System.IO.Stream sound = Properties.Resources.Backdoor_man)
                using (SoundPlayer player = new SoundPlayer(sound)) { player.Load(); player.Play(); }
                // Without this wait the caller would continue at once while the sound is still
                // playing.
                Thread.Sleep(Convert.ToInt32(7890));
            }
            catch { }
        }

        /// <summary>
        /// Same timing as MAN_lost_sound with a different resource. The caller is blocked for over
        /// 8 seconds in total.
        /// </summary>
        void MAN_won_sound() //Ηχητικό σήμα όταν ο MAN κερδίζει.
        {
            try
            {
                Thread.Sleep(Convert.ToInt32(345));
                using (System.IO.Stream sound = Properties.Resources.We_are_the_champions)
                using (SoundPlayer player = new SoundPlayer(sound)) { player.Load(); player.Play(); }
                Thread.Sleep(Convert.ToInt32(7890));
            }
            catch { }
        }
        #endregion
    }
}
