/*
 * Registers this client's event identifiers with the SimConnect session and subscribes to two
 * simulator system events, recording progress in the shared text log. InitializeClientEvent binds
 * each EVENTS value to a simulator key event name so later transmissions by identifier reach that
 * event. InitializeSystemEvent attaches the receive handler and subscribes to the SIM and PAUSE
 * notifications that it dispatches. Both methods need an open simconnect instance and write a
 * numbered INFO entry before working, then an ERROR entry with the same number if anything throws,
 * and neither rethrows, so the caller carries on either way.
 */
using System;
using Microsoft.FlightSimulator.SimConnect;

namespace VCCl2
{
	public partial class Alpha
	{
		#region SimVar Functions

		/// <summary>
		/// Maps every client event the program can send to its simulator event, one
		/// MapClientEventToSimEvent call per pair. The string is what the simulator matches, so it
		/// must be the exact key event name; the EVENTS member only has to be unique within this
		/// client. All calls share one try block, so if one throws, the remaining mappings are
		/// skipped while those already made stay in place.
		/// </summary>
		private void InitializeClientEvent ()
		{
            // Appends to the shared log string with the current time in the machine's default
            // format; the tag 140 pairs this entry with the error entry below.
            GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [140] Initialize client event." + Environment.NewLine;

            // A null simconnect also lands in this try block, so it gets logged as an error
            // instead of ending the program.
            try
			{
				// Decrement and increment events come in pairs; each pair needs both mappings or
				// only one direction will reach the simulator.
				simconnect.MapClientEventToSimEvent (EVENTS.KEYKOHLSMANDEC, "KOHLSMAN_DEC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYKOHLSMANINC, "KOHLSMAN_INC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYGYRODRIFTDEC, "GYRO_DRIFT_DEC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYGYRODRIFTINC, "GYRO_DRIFT_INC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYHEADINGBUGDEC, "HEADING_BUG_DEC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYHEADINGBUGINC, "HEADING_BUG_INC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYDECISIONHEIGHTDEC, "DECREASE_DECISION_HEIGHT");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYDECISIONHEIGHTINC, "INCREASE_DECISION_HEIGHT");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYVOR1OBIDEC, "VOR1_OBI_DEC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYVOR1OBIINC, "VOR1_OBI_INC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYVOR2OBIDEC, "VOR2_OBI_DEC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYVOR2OBIINC, "VOR2_OBI_INC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYAPMASTER, "AP_MASTER");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYAPPITCHREFINCDN, "AP_PITCH_REF_INC_DN");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYAPPITCHREFINCUP, "AP_PITCH_REF_INC_UP");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYTOGGLEATTITUDECAGE, "ATTITUDE_CAGE_BUTTON");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYGEARTOGGLE, "GEAR_TOGGLE");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYTOGGLETAILWHEELLOCK, "TOGGLE_TAILWHEEL_LOCK");
				// Fuel selector positions are mapped twice, once for the first selector and once
				// for the events with 2 in the name.
				simconnect.MapClientEventToSimEvent (EVENTS.KEYFUELSELECTOROFF, "FUEL_SELECTOR_OFF");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYFUELSELECTOR2OFF, "FUEL_SELECTOR_2_OFF");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYFUELSELECTORLEFT, "FUEL_SELECTOR_LEFT");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYFUELSELECTOR2LEFT, "FUEL_SELECTOR_2_LEFT");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYFUELSELECTORRIGHT, "FUEL_SELECTOR_RIGHT");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYFUELSELECTOR2RIGHT, "FUEL_SELECTOR_2_RIGHT");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYFUELSELECTORCENTER, "FUEL_SELECTOR_CENTER");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYFUELSELECTOR2CENTER, "FUEL_SELECTOR_2_CENTER");
				// The SET events take a data value when transmitted, unlike the toggle, increment
				// and decrement events that carry none.
				simconnect.MapClientEventToSimEvent (EVENTS.KEYFUELSELECTORSET, "FUEL_SELECTOR_SET");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYFUELSELECTOR2SET, "FUEL_SELECTOR_2_SET");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYRUDDERTRIMLEFT, "RUDDER_TRIM_LEFT");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYRUDDERTRIMRIGHT, "RUDDER_TRIM_RIGHT");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYAILERONTRIMLEFT, "AILERON_TRIM_LEFT");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYAILERONTRIMRIGHT, "AILERON_TRIM_RIGHT");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYANTIICETOGGLEENG1, "ANTI_ICE_TOGGLE_ENG1");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYANTIICETOGGLEENG2, "ANTI_ICE_TOGGLE_ENG2");
				// Prop pitch, throttle and mixture are mapped once per engine, with separate
				// events for engine 1 and engine 2.
				simconnect.MapClientEventToSimEvent (EVENTS.KEYPROPPITCH1SET, "PROP_PITCH1_SET");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYPROPPITCH2SET, "PROP_PITCH2_SET");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYTHROTTLE1SET, "THROTTLE1_SET");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYTHROTTLE2SET, "THROTTLE2_SET");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYMIXTURE1SET, "MIXTURE1_SET");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYMIXTURE2SET, "MIXTURE2_SET");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYELEVTRIMUP, "ELEV_TRIM_UP");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYELEVTRIMDN, "ELEV_TRIM_DN");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYFLAPSDECR, "FLAPS_DECR");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYFLAPSINCR, "FLAPS_INCR");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYPARKINGBRAKES, "PARKING_BRAKES");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYMARKERSOUNDTOGGLE, "MARKER_SOUND_TOGGLE");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYSPOILERSSET, "SPOILERS_SET");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYCOWLFLAP1SET, "COWLFLAP1_SET");
				simconnect.MapClientEventToSimEvent (EVENTS.KEYCOWLFLAP2SET, "COWLFLAP2_SET");
                // Here the EVENTS member name differs from the simulator event name; only the
                // string decides which event fires.
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_AUTOCOORD_TOGGLE, "AUTORUDDER_TOGGLE");
                // Radio frequencies are tuned in two parts, whole and fractional, each with its
                // own increment and decrement event per radio.
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_NAV1_RADIO_WHOLE_DEC, "NAV1_RADIO_WHOLE_DEC");
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_NAV1_RADIO_WHOLE_INC, "NAV1_RADIO_WHOLE_INC");
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_NAV1_RADIO_FRACT_DEC, "NAV1_RADIO_FRACT_DEC");
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_NAV1_RADIO_FRACT_INC, "NAV1_RADIO_FRACT_INC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_NAV2_RADIO_WHOLE_DEC, "NAV2_RADIO_WHOLE_DEC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_NAV2_RADIO_WHOLE_INC, "NAV2_RADIO_WHOLE_INC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_NAV2_RADIO_FRACT_DEC, "NAV2_RADIO_FRACT_DEC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_NAV2_RADIO_FRACT_INC, "NAV2_RADIO_FRACT_INC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_COM_RADIO_WHOLE_DEC, "COM_RADIO_WHOLE_DEC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_COM_RADIO_WHOLE_INC, "COM_RADIO_WHOLE_INC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_COM_RADIO_FRACT_DEC, "COM_RADIO_FRACT_DEC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_COM_RADIO_FRACT_INC, "COM_RADIO_FRACT_INC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_COM2_RADIO_WHOLE_DEC, "COM2_RADIO_WHOLE_DEC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_COM2_RADIO_WHOLE_INC, "COM2_RADIO_WHOLE_INC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_COM2_RADIO_FRACT_DEC, "COM2_RADIO_FRACT_DEC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_COM2_RADIO_FRACT_INC, "COM2_RADIO_FRACT_INC");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_RADIO_VOR1_IDENT_TOGGLE, "RADIO_VOR1_IDENT_TOGGLE");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_RADIO_VOR2_IDENT_TOGGLE, "RADIO_VOR2_IDENT_TOGGLE");
				// ADF frequency is set in one step through the COMPLETE_SET events, which take the
				// frequency as their data value.
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_ADF_COMPLETE_SET, "ADF_COMPLETE_SET");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_ADF2_COMPLETE_SET, "ADF2_COMPLETE_SET");
				// ADF ident uses separate enable and disable events, not a toggle, so the caller
				// can choose the state directly.
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_RADIO_ADF_IDENT_DISABLE, "RADIO_ADF_IDENT_DISABLE");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_RADIO_ADF_IDENT_ENABLE, "RADIO_ADF_IDENT_ENABLE");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_RADIO_ADF2_IDENT_DISABLE, "RADIO_ADF2_IDENT_DISABLE");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_RADIO_ADF2_IDENT_ENABLE, "RADIO_ADF2_IDENT_ENABLE");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_COM1_TRANSMIT_SELECT, "COM1_TRANSMIT_SELECT");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_COM2_TRANSMIT_SELECT, "COM2_TRANSMIT_SELECT");
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_TOGGLE_AIRCRAFT_EXIT, "TOGGLE_AIRCRAFT_EXIT");
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_TOGGLE_BEACON_LIGHTS, "TOGGLE_BEACON_LIGHTS");
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_TOGGLE_NAV_LIGHTS, "TOGGLE_NAV_LIGHTS");
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_LANDING_LIGHTS_TOGGLE, "LANDING_LIGHTS_TOGGLE");
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_TOGGLE_PROPELLER_DEICE, "TOGGLE_PROPELLER_DEICE");
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_PITOT_HEAT_TOGGLE, "PITOT_HEAT_TOGGLE");
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_PANEL_LIGHTS_TOGGLE, "PANEL_LIGHTS_TOGGLE");
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_TOGGLE_PRIMER1, "TOGGLE_PRIMER1");
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_TOGGLE_PRIMER2, "TOGGLE_PRIMER2");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_TOGGLE_ELECT_FUEL_PUMP1, "TOGGLE_ELECT_FUEL_PUMP1");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_TOGGLE_ELECT_FUEL_PUMP2, "TOGGLE_ELECT_FUEL_PUMP2");
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_TOGGLE_AVIONICS_MASTER, "TOGGLE_AVIONICS_MASTER");
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_TOGGLE_ALTERNATOR1, "TOGGLE_ALTERNATOR1");
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_TOGGLE_ALTERNATOR2, "TOGGLE_ALTERNATOR2");
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_TOGGLE_MASTER_BATTERY, "TOGGLE_MASTER_BATTERY");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_TOGGLE_STARTER1, "TOGGLE_STARTER1");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_TOGGLE_STARTER2, "TOGGLE_STARTER2");
                simconnect.MapClientEventToSimEvent (EVENTS.KEY_TOGGLE_MASTER_IGNITION_SWITCH, "TOGGLE_MASTER_IGNITION_SWITCH");
				// Magneto positions are discrete events per engine, so a given position maps to
				// one fixed event name.
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_MAGNETO1_OFF, "MAGNETO1_OFF");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_MAGNETO1_RIGHT, "MAGNETO1_RIGHT");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_MAGNETO1_LEFT, "MAGNETO1_LEFT");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_MAGNETO1_BOTH, "MAGNETO1_BOTH");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_MAGNETO2_OFF, "MAGNETO2_OFF");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_MAGNETO2_RIGHT, "MAGNETO2_RIGHT");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_MAGNETO2_LEFT, "MAGNETO2_LEFT");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_MAGNETO2_BOTH, "MAGNETO2_BOTH");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_TOGGLE_FEATHER_SWITCH_1, "TOGGLE_FEATHER_SWITCH_1");
				simconnect.MapClientEventToSimEvent (EVENTS.KEY_TOGGLE_FEATHER_SWITCH_2, "TOGGLE_FEATHER_SWITCH_2");
            }
			catch (System.Exception ex)
			{
                // Records the exception message and returns normally; nothing signals failure to
                // the caller apart from this log line.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [140] Initialize client event.  " + ex.Message + Environment.NewLine;
			}
		}

		/// <summary>
		/// Connects the receive handler and requests notifications for the simulator running state
		/// and pause state, which arrive as EVENTS.SIMSTATUS and EVENTS.PAUSE.
		/// </summary>
		private void InitializeSystemEvent ()
		{
            // Tag 150 pairs this entry with the matching error entry in the catch block.
            GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [150] Initialize system event." + Environment.NewLine;

            try
            {
                // The handler is attached before subscribing, so it is already in place when the
                // first subscribed event can be received.
                simconnect.OnRecvEvent += new SimConnect.RecvEventEventHandler (simconnect_OnRecvEvent);
                // SIM reports whether the simulation is running; the handler tells it apart from
                // PAUSE by the EVENTS value.
                simconnect.SubscribeToSystemEvent (EVENTS.SIMSTATUS, "SIM");
				simconnect.SubscribeToSystemEvent (EVENTS.PAUSE, "PAUSE");
			}
			catch (System.Exception ex)
			{
                // If the handler was attached but a subscription then throws, the handler stays
                // attached and only the subscriptions before the failure are active.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [150] Initialize system event.  " + ex.Message + Environment.NewLine;
			}
		}

		#endregion
	}
}
