/*
 * Drains a queue of pending cockpit commands held in the DataTable dtaSendData and forwards each
 * one to the simulator through the SimConnect connection in simconnect. Each pass reads the first
 * row and maps its integer ControlID to at most one EVENTS client event. Some events carry the
 * row's Value as data, two carry a fixed 7 and the rest carry 0. The event goes to the user
 * aircraft, and the row is then deleted so the next one moves to index 0. Rows are handled
 * strictly in table order, and any exception ends the drain early and appends a line to the shared
 * log text in GlobalVariables.strLog.
 */
namespace VCCl2
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Microsoft.FlightSimulator.SimConnect;
    using System;
    using System.Deployment.Application;
    using System.Windows.Forms;
    public partial class Alpha : Form
    {
        #region FSX
        /// <summary>
        /// FSXDataSend takes no arguments and returns nothing. Its only input is the rows of
        /// dtaSendData, and its only outputs are the events handed to simconnect, the rows it
        /// removes and, on failure, a log line. A call with an empty table does nothing. Example:
        /// with rows (ControlID 7), (ControlID 49, Value 16383) and (ControlID 3) queued, one call
        /// sends KEYHEADINGBUGDEC with data 0, then KEYTHROTTLE1SET with data 16383, sends nothing
        /// for 3, and leaves the table empty.
        /// </summary>
        private void FSXDataSend()
        {
            // The try wraps the whole loop rather than each row, so the first failing row stops
            // the drain. That row is not deleted, so it and every row after it stay queued, and
            // the next call starts again from the same row.
            try
            {
                // The loop always works on index 0 and relies on the Delete at the bottom to
                // shrink Rows.Count by one per pass. For a DataRow in the Added state (added and
                // never accepted), Delete removes it from Rows at once, which is what lets the
                // loop advance. Rows are therefore expected to be queued without AcceptChanges
                // being called on the table.
                while (dtaSendData.Rows.Count > 0)
                {
                    // The cast is an unboxing, so the ControlID cell must hold a boxed Int32. A
                    // DBNull or a value stored as another numeric type throws InvalidCastException
                    // and lands in the catch below. A ControlID that matches no case falls through
                    // the switch with nothing sent, and the row is still deleted.
                    switch ((int)dtaSendData.Rows[0]["ControlID"])
                    {
                        // Every send targets the user aircraft and passes GROUPID_IS_PRIORITY, so
                        // SimConnect reads the group argument as the standard priority rather than
                        // as a notification group. The third argument is the event data, 0
                        // wherever nothing is taken from the row. Each EVENTS value is a client
                        // event ID, which SimConnect acts on only after it has been mapped to a
                        // simulator event on this connection.
                        case 1:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYKOHLSMANDEC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // Stepping controls come in pairs: here and in most pairs below, the odd
                        // ID sends the decrement event and the even ID the increment one.
                        case 2:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYKOHLSMANINC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // IDs 3 and 4 are accepted but send nothing; the Delete after the switch
                        // simply drops the row.
                        case 3:
                            break;

                        case 4:
                            break;

                        case 5:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYGYRODRIFTDEC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 6:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYGYRODRIFTINC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 7:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYHEADINGBUGDEC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 8:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYHEADINGBUGINC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 9:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYDECISIONHEIGHTDEC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 10:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYDECISIONHEIGHTINC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // The VOR 1 (11, 12) and VOR 2 (13, 14) course pairs follow the same
                        // odd-decrement, even-increment pattern as the IDs above.
                        case 11:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYVOR1OBIDEC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 12:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYVOR1OBIINC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 13:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYVOR2OBIDEC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 14:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYVOR2OBIINC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // ID 15 is a single event rather than a pair, and the row's Value is not
                        // read.
                        case 15:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYAPMASTER, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // For the pitch reference pair, 16 sends the INC_DN event and 17 the
                        // INC_UP event, so the lower ID is the downward step.
                        case 16:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYAPPITCHREFINCDN, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 17:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYAPPITCHREFINCUP, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // IDs 18 and 19 send nothing and only consume their row.
                        case 18:
                            break;

                        case 19:
                            break;

                        // IDs 20 to 22 each send one event named as a toggle, always with data 0;
                        // the Value column is not read for them.
                        case 20:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYTOGGLEATTITUDECAGE, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 21:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYGEARTOGGLE, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 22:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYTOGGLETAILWHEELLOCK, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // IDs 23 through 30 are all empty cases, so each row with one of these IDs
                        // is consumed without any event reaching the simulator.
                        case 23:
                            break;

                        case 24:
                            break;

                        case 25:
                            break;

                        case 26:
                            break;

                        case 27:
                            break;

                        case 28:
                            break;

                        case 29:
                            break;

                        case 30:
                            break;

                        // IDs 31 to 40 drive two fuel selectors. 31 to 35 use the KEYFUELSELECTOR
                        // events and 36 to 40 the matching KEYFUELSELECTOR2 events, in the same
                        // order: left, right, set, off, center. The second selector's ID is the
                        // first one's plus 5.
                        case 31:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYFUELSELECTORLEFT, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 32:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYFUELSELECTORRIGHT, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // The two SET events (IDs 33 and 38) are the only sends with a fixed
                        // nonzero data value, 7, instead of 0 or the row's Value; the Value column
                        // is ignored for them.
                        case 33:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYFUELSELECTORSET, 7, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 34:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYFUELSELECTOROFF, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 35:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYFUELSELECTORCENTER, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 36:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYFUELSELECTOR2LEFT, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 37:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYFUELSELECTOR2RIGHT, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 38:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYFUELSELECTOR2SET, 7, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 39:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYFUELSELECTOR2OFF, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 40:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYFUELSELECTOR2CENTER, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // IDs 41 to 44 are two trim pairs (rudder, then aileron) where the odd ID
                        // sends the left event and the even ID the right one.
                        case 41:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYRUDDERTRIMLEFT, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 42:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYRUDDERTRIMRIGHT, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 43:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYAILERONTRIMLEFT, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 44:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYAILERONTRIMRIGHT, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // IDs 45 and 46 send the anti-ice events for engine 1 and engine 2, with
                        // data 0.
                        case 45:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYANTIICETOGGLEENG1, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 46:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYANTIICETOGGLEENG2, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // From here on, some cases forward the row's Value as the event data. The
                        // (uint) cast is an unboxing, so the Value cell must hold a boxed UInt32;
                        // an Int32 or any other type throws InvalidCastException, which aborts the
                        // drain with this row still queued. Example: a Value of 16383 stored as
                        // uint reaches the simulator as data 16383.
                        case 47:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYPROPPITCH1SET, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 48:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYPROPPITCH2SET, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 49:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYTHROTTLE1SET, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 50:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYTHROTTLE2SET, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // IDs 47 to 52 form engine pairs (prop pitch, throttle, mixture), with the
                        // odd ID for engine 1 and the even ID for engine 2. Value is passed
                        // without clamping or scaling, so it reaches the simulator exactly as
                        // stored.
                        case 51:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYMIXTURE1SET, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 52:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYMIXTURE2SET, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // ID 53 sends the UP event and 54 the DN event, so here the odd ID is the
                        // upward step, the reverse of the decrement-first pairs above.
                        case 53:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYELEVTRIMUP, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 54:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYELEVTRIMDN, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // The flap pair keeps the usual order: 55 decrements, 56 increments.
                        case 55:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYFLAPSDECR, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 56:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYFLAPSINCR, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // IDs 57 and 58 are single events with data 0 and no paired counterpart.
                        case 57:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYPARKINGBRAKES, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 58:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYMARKERSOUNDTOGGLE, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // IDs 59 to 61 take the row's Value as data, with the same uint unboxing
                        // rule as IDs 47 to 52.
                        case 59:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYSPOILERSSET, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 60:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYCOWLFLAP1SET, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 61:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEYCOWLFLAP2SET, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // ID 62 is a single event with data 0.
                        case 62:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_AUTOCOORD_TOGGLE, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // IDs 63 to 78 step radio frequencies in four blocks of four: NAV1 from
                        // 63, NAV2 from 67, COM from 71 and COM2 from 75. Within each block,
                        // offsets 0 to 3 give whole-part decrement, whole-part increment, fraction
                        // decrement and fraction increment. For example, 69 is 67 + 2, the NAV2
                        // fraction decrement.
                        case 63:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_NAV1_RADIO_WHOLE_DEC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 64:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_NAV1_RADIO_WHOLE_INC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 65:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_NAV1_RADIO_FRACT_DEC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 66:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_NAV1_RADIO_FRACT_INC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 67:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_NAV2_RADIO_WHOLE_DEC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 68:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_NAV2_RADIO_WHOLE_INC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 69:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_NAV2_RADIO_FRACT_DEC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 70:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_NAV2_RADIO_FRACT_INC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 71:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_COM_RADIO_WHOLE_DEC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 72:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_COM_RADIO_WHOLE_INC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 73:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_COM_RADIO_FRACT_DEC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 74:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_COM_RADIO_FRACT_INC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 75:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_COM2_RADIO_WHOLE_DEC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 76:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_COM2_RADIO_WHOLE_INC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 77:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_COM2_RADIO_FRACT_DEC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 78:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_COM2_RADIO_FRACT_INC, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // IDs 79 and 80 send the VOR 1 and VOR 2 ident events with data 0.
                        case 79:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_RADIO_VOR1_IDENT_TOGGLE, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 80:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_RADIO_VOR2_IDENT_TOGGLE, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // IDs 81 to 86 all carry the row's Value as the complete ADF setting. 81,
                        // 83 and 84 send KEY_ADF_COMPLETE_SET, while 82, 85 and 86 send
                        // KEY_ADF2_COMPLETE_SET. Within each group, the event sent depends only on
                        // the group and Value, not on which of its IDs the row holds.
                        case 81:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_ADF_COMPLETE_SET, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 82:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_ADF2_COMPLETE_SET, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 83:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_ADF_COMPLETE_SET, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 84:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_ADF_COMPLETE_SET, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 85:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_ADF2_COMPLETE_SET, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 86:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_ADF2_COMPLETE_SET, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // IDs 87 to 90 are disable/enable pairs for ADF 1 then ADF 2, with the odd
                        // ID disabling and the even ID enabling.
                        case 87:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_RADIO_ADF_IDENT_DISABLE, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 88:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_RADIO_ADF_IDENT_ENABLE, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 89:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_RADIO_ADF2_IDENT_DISABLE, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 90:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_RADIO_ADF2_IDENT_ENABLE, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // IDs 91 and 92 select COM1 or COM2 for transmit, with data 0.
                        case 91:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_COM1_TRANSMIT_SELECT, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 92:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_COM2_TRANSMIT_SELECT, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // IDs 93 to 110 are all sends with data 0, so for these rows only
                        // ControlID matters and Value is never read.
                        case 93:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_TOGGLE_AIRCRAFT_EXIT, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 94:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_TOGGLE_BEACON_LIGHTS, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 95:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_TOGGLE_NAV_LIGHTS, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 96:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_LANDING_LIGHTS_TOGGLE, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 97:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_TOGGLE_PROPELLER_DEICE, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 98:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_PITOT_HEAT_TOGGLE, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 99:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_PANEL_LIGHTS_TOGGLE, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // In this run the numbered pairs always put system 1 on the lower ID: 100
                        // and 101 for the primers, 102 and 103 for the electric fuel pumps, 105
                        // and 106 for the alternators, and 108 and 109 for the starters.
                        case 100:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_TOGGLE_PRIMER1, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 101:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_TOGGLE_PRIMER2, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 102:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_TOGGLE_ELECT_FUEL_PUMP1, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 103:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_TOGGLE_ELECT_FUEL_PUMP2, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 104:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_TOGGLE_AVIONICS_MASTER, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 105:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_TOGGLE_ALTERNATOR1, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 106:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_TOGGLE_ALTERNATOR2, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 107:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_TOGGLE_MASTER_BATTERY, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 108:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_TOGGLE_STARTER1, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 109:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_TOGGLE_STARTER2, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 110:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_TOGGLE_MASTER_IGNITION_SWITCH, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        // IDs 111 to 118 set magneto positions: 111 to 114 for magneto 1 and 115
                        // to 118 for magneto 2, each in the order off, right, left, both. They
                        // forward the row's Value as data, so Value must still be stored as a uint
                        // even though the event itself names the position.
                        case 111:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_MAGNETO1_OFF, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 112:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_MAGNETO1_RIGHT, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 113:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_MAGNETO1_LEFT, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 114:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_MAGNETO1_BOTH, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 115:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_MAGNETO2_OFF, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 116:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_MAGNETO2_RIGHT, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 117:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_MAGNETO2_LEFT, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 118:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_MAGNETO2_BOTH, (uint)dtaSendData.Rows[0]["Value"], GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break; 

                        // IDs 119 and 120 are the last ones handled, sending the feather switch
                        // events for 1 and 2 with data 0. Any ID above 120 falls through the
                        // switch with nothing sent.
                        case 119:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_TOGGLE_FEATHER_SWITCH_1, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;

                        case 120:
                            simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, EVENTS.KEY_TOGGLE_FEATHER_SWITCH_2, 0, GROUP.ID_PRIORITY_STANDARD, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                            break;
                    }
                    // The delete comes after the switch, so it runs for matched, empty and
                    // unmatched IDs alike, but only if the transmit did not throw. This step is
                    // what brings the next row to index 0; without it the loop would send the same
                    // event forever.
                    dtaSendData.Rows[0].Delete();
                }
            }
            catch (Exception exception)
            {
                // The catch builds one log line from the existing log text and DateTime.Now,
                // formatted with the current culture by string.Concat. It adds the tag [ERROR]
                // [130], the exception message and Environment.NewLine, then stores the result
                // back in GlobalVariables.strLog. Nothing is rethrown, so the caller sees the
                // failure only through the log and the rows still left in dtaSendData.
                GlobalVariables.strLog = string.Concat(new object[] { GlobalVariables.strLog, DateTime.Now, "  [ERROR] [130] FSX data send.  ", exception.Message, Environment.NewLine });
            }
        }
        #endregion
    }
}
