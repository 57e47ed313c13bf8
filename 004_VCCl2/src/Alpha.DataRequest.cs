/*
 * Tells the simulator, over the simconnect session, which variables to send and in what units and
 * types, and attaches the handlers that receive the results. InitializeDataRequest first wires the
 * open, quit, exception and by-type data events. It then calls AddDatum once per variable, and
 * each call appends the next field of the DEFINITIONS.Struct1 definition. Last, it binds that
 * definition to the managed Struct1 type. The definition is positional: the simulator packs values
 * in the order they were added and the binding reads them back field by field, so the two lists
 * must match. Errors are written to the shared log string, not thrown.
 */
using System;
using Microsoft.FlightSimulator.SimConnect;

namespace VCCl2
{
    public partial class Alpha
    {
        #region SimVar Functions

        /// <summary>
        /// Hooks the session's receive handlers and defines Struct1 for the simulator: one datum
        /// per Struct1 field, in field order, each in the type the field declares (Title STRING256,
        /// ATCID STRING32, int INT32, double FLOAT64). The units are the ones the Update methods
        /// read the values in, e.g. headings and attitude in radians, LOCAL TIME in hours.
        /// </summary>
        private void InitializeDataRequest()
        {
            // Each log entry is the current time, a level tag and a message ended by a newline,
            // appended to GlobalVariables.strLog.
            GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [160] Initialize data request." + Environment.NewLine;

            // One try covers the handlers, every datum and the struct binding, so the first call
            // that throws skips everything after it: later datums are not added and Struct1 is
            // never registered.
            try
            {
                // Handlers are attached with +=, so running this method twice on the same session
                // attaches each one twice and runs it twice per message; it would also append
                // every datum a second time to the same definition.
                simconnect.OnRecvOpen += new SimConnect.RecvOpenEventHandler(simconnect_OnRecvOpen);
                simconnect.OnRecvQuit += new SimConnect.RecvQuitEventHandler(simconnect_OnRecvQuit);
                // Failed requests, such as a variable name or unit the simulator rejects, are
                // reported later through this event, not as an exception from the call that made
                // them, so they don't reach the catch block below.
                simconnect.OnRecvException += new SimConnect.RecvExceptionEventHandler(simconnect_OnRecvException);
                // Data requested by object type arrives through this event, carrying the values
                // defined below in definition order.
                simconnect.OnRecvSimobjectDataBytype += new SimConnect.RecvSimobjectDataBytypeEventHandler(simconnect_OnRecvSimobjectDataBytype);

                // The order below is the field order of Struct1; adding or moving a line shifts
                // every later field.
                AddDatum("TITLE", null, SIMCONNECT_DATATYPE.STRING256);
                // TITLE above takes null units because a string has none, and STRING256 sends a
                // fixed 256-byte block, so its Struct1 field has to be marshalled at that fixed
                // size or every later field lands at the wrong offset. Enum units like this one
                // arrive as plain integer codes.
                AddDatum("UNITS OF MEASURE", "enum", SIMCONNECT_DATATYPE.INT32);
                // The same variable can be added more than once in different units; each copy is
                // its own field, here feet first and then meters, converted by the simulator.
                AddDatum("INDICATED ALTITUDE", "feet", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("INDICATED ALTITUDE", "meters", SIMCONNECT_DATATYPE.FLOAT64);
                // Kohlsman is requested twice as well, inHg then millibars, so both units are on
                // hand without converting.
                AddDatum("KOHLSMAN SETTING HG", "inHg", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("KOHLSMAN SETTING MB", "millibars", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("AIRSPEED INDICATED", "knots", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("AIRSPEED TRUE", "knots", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("AIRSPEED SELECT INDICATED OR TRUE", "knots", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("VERTICAL SPEED", "feet per minute", SIMCONNECT_DATATYPE.FLOAT64);
                // A bool unit sent as INT32 arrives as the integer 0 or 1, so its Struct1 field is
                // an int, not a bool.
                AddDatum("ENG COMBUSTION:1", "bool", SIMCONNECT_DATATYPE.INT32);
                // The :1 suffix is the variable's index; the same name with :2 further down is a
                // separate field with its own position.
                AddDatum("ATTITUDE INDICATOR PITCH DEGREES:1", "radians", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("ATTITUDE INDICATOR BANK DEGREES:1", "radians", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("PLANE HEADING DEGREES GYRO", "radians", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("AUTOPILOT HEADING LOCK DIR", "radians", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("GYRO DRIFT ERROR", "radians", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("RADIO HEIGHT", "feet", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("DECISION HEIGHT", "feet", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("DELTA HEADING RATE", "radians per second", SIMCONNECT_DATATYPE.FLOAT64);
                // The position 128 unit returns the ball as a signed step count of about 128 each
                // side of centre, not as a fraction.
                AddDatum("TURN COORDINATOR BALL", "position 128", SIMCONNECT_DATATYPE.FLOAT64);
                // Radials are requested in degrees, unlike the headings above, which come in
                // radians.
                AddDatum("ADF RADIAL:1", "degrees", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("NAV RADIAL:1", "degrees", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("NAV HAS GLIDE SLOPE:1", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("NAV HAS NAV:1", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("NAV TOFROM:1", "enum", SIMCONNECT_DATATYPE.INT32);
                AddDatum("AVIONICS MASTER SWITCH", "bool", SIMCONNECT_DATATYPE.INT32);
                // PARTIAL PANEL variables come as enum integer codes and sit at scattered
                // positions in the list, so each one is matched to its Struct1 field by position
                // alone.
                AddDatum("PARTIAL PANEL ELECTRICAL", "enum", SIMCONNECT_DATATYPE.INT32);
                AddDatum("PARTIAL PANEL TURN COORDINATOR", "enum", SIMCONNECT_DATATYPE.INT32);
                // NAV GSI and NAV CDI use the number unit, so they arrive unconverted in the
                // simulator's own scale rather than in degrees.
                AddDatum("NAV GSI:1", "number", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("PARTIAL PANEL AVIONICS", "enum", SIMCONNECT_DATATYPE.INT32);
                AddDatum("PARTIAL PANEL NAV:1", "enum", SIMCONNECT_DATATYPE.INT32);
                AddDatum("NAV CDI:1", "number", SIMCONNECT_DATATYPE.FLOAT64);
                // The second NAV receiver's group (OBS, TO/FROM, HAS NAV, CDI, partial panel)
                // follows OBS:1 here instead of sitting after the first receiver's fields.
                AddDatum("NAV OBS:1", "degrees", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("NAV OBS:2", "degrees", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("NAV TOFROM:2", "enum", SIMCONNECT_DATATYPE.INT32);
                AddDatum("NAV HAS NAV:2", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("NAV CDI:2", "number", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("PARTIAL PANEL NAV:2", "enum", SIMCONNECT_DATATYPE.INT32);
                AddDatum("CRASH SEQUENCE", "enum", SIMCONNECT_DATATYPE.INT32);
                // LOCAL TIME in hours is a double, so 13.5 means half past one in the afternoon.
                AddDatum("LOCAL TIME", "hours", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("ELECTRICAL MAIN BUS VOLTAGE", "volts", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("LIGHT PANEL", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("LIGHT NAV", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("LIGHT BEACON", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("PITOT HEAT", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("LIGHT STROBE", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("LIGHT LANDING", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("LIGHT TAXI", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("AUTOPILOT MASTER", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("AMBIENT TEMPERATURE", "celsius", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("HEADING INDICATOR", "radians", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("ATTITUDE INDICATOR BANK DEGREES:2", "radians", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("ATTITUDE INDICATOR PITCH DEGREES:2", "radians", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("AUTOPILOT PITCH HOLD REF", "radians", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("GENERAL ENG RPM:1", "rpm", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("GENERAL ENG RPM:2", "rpm", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("ENG MANIFOLD PRESSURE:1", "inHg", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("ENG MANIFOLD PRESSURE:2", "inHg", SIMCONNECT_DATATYPE.FLOAT64);
                // The percent unit gives 0 to 100, while percent over 100 elsewhere in this list
                // gives 0 to 1 for the same kind of value: half travel reads 50 here and 0.5
                // there.
                AddDatum("GEAR HANDLE POSITION", "percent", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("GEAR LEFT POSITION", "percent", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("GEAR RIGHT POSITION", "percent", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("PARTIAL PANEL ENGINE:1", "enum", SIMCONNECT_DATATYPE.INT32);
                AddDatum("PARTIAL PANEL ENGINE:2", "enum", SIMCONNECT_DATATYPE.INT32);
                AddDatum("TAILWHEEL LOCK ON", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("CIRCUIT GENERAL PANEL ON", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("ELECTRICAL MASTER BATTERY", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("FUEL TANK SELECTOR:1", "enum", SIMCONNECT_DATATYPE.INT32);
                AddDatum("FUEL TANK SELECTOR:2", "enum", SIMCONNECT_DATATYPE.INT32);
                // The trim indicators turn 9 degrees per whole unit of trim, so the trims are
                // read as fractions of full deflection.
                AddDatum("RUDDER TRIM PCT", "percent over 100", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("AILERON TRIM PCT", "percent over 100", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("GENERAL ENG ANTI ICE POSITION:1", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("GENERAL ENG ANTI ICE POSITION:2", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("GENERAL ENG PROPELLER LEVER POSITION:1", "percent", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("GENERAL ENG PROPELLER LEVER POSITION:2", "percent", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("GENERAL ENG THROTTLE LEVER POSITION:1", "percent", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("GENERAL ENG THROTTLE LEVER POSITION:2", "percent", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("GENERAL ENG MIXTURE LEVER POSITION:1", "percent", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("GENERAL ENG MIXTURE LEVER POSITION:2", "percent", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("AMBIENT DENSITY", "kilograms per cubic meter", SIMCONNECT_DATATYPE.FLOAT64);
                // Elevator trim is read as an angle in degrees, unlike rudder and aileron trim
                // above, which come as fractions.
                AddDatum("ELEVATOR TRIM POSITION", "degrees", SIMCONNECT_DATATYPE.FLOAT64);
                // Tank levels use percent over 100, so a half-full tank reads 0.5.
                AddDatum("FUEL TANK LEFT MAIN LEVEL", "percent over 100", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("FUEL TANK RIGHT MAIN LEVEL", "percent over 100", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("FUEL TANK CENTER LEVEL", "percent over 100", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("FUEL TANK CENTER2 LEVEL", "percent over 100", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("TRAILING EDGE FLAPS LEFT PERCENT", "percent", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("FLAPS HANDLE PERCENT", "percent", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("BRAKE PARKING POSITION", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("GPS DRIVES NAV1", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("GPS IS ACTIVE WAY POINT", "bool", SIMCONNECT_DATATYPE.INT32);
                // GPS WP DISTANCE and the DME readings below are in nautical miles.
                AddDatum("GPS WP DISTANCE", "nautical miles", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("NAV HAS DME:1", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("NAV HAS DME:2", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("NAV DME:1", "nautical miles", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("NAV DME:2", "nautical miles", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("MARKER SOUND", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("CIRCUIT AVIONICS ON", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("RECIP ENG COWL FLAP POSITION:1", "percent", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("RECIP ENG COWL FLAP POSITION:2", "percent", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("OUTER MARKER", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("MIDDLE MARKER", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("INNER MARKER", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("ENG OIL PRESSURE:1", "psi", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("ENG OIL PRESSURE:2", "psi", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("GENERAL ENG FUEL PRESSURE:1", "psi", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("GENERAL ENG FUEL PRESSURE:2", "psi", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("AUTO COORDINATION", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("PARTIAL PANEL FUEL INDICATOR", "enum", SIMCONNECT_DATATYPE.INT32);
                AddDatum("RECIP ENG CYLINDER HEAD TEMPERATURE:1", "celsius", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("RECIP ENG CYLINDER HEAD TEMPERATURE:2", "celsius", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("ENG OIL TEMPERATURE:1", "celsius", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("ENG OIL TEMPERATURE:2", "celsius", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("RECIP CARBURETOR TEMPERATURE:1", "celsius", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("RECIP CARBURETOR TEMPERATURE:2", "celsius", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("ENG EXHAUST GAS TEMPERATURE:1", "celsius", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("ENG EXHAUST GAS TEMPERATURE:2", "celsius", SIMCONNECT_DATATYPE.FLOAT64);
                // Radio frequencies arrive as doubles in MHz, e.g. 110.5; the ADF frequencies
                // below use KHz instead.
                AddDatum("NAV ACTIVE FREQUENCY:1", "MHz", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("NAV ACTIVE FREQUENCY:2", "MHz", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("COM ACTIVE FREQUENCY:1", "MHz", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("COM ACTIVE FREQUENCY:2", "MHz", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("NAV SOUND:1", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("NAV SOUND:2", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("ADF ACTIVE FREQUENCY:1", "KHz", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("ADF ACTIVE FREQUENCY:2", "KHz", SIMCONNECT_DATATYPE.FLOAT64);
                // ADF SIGNAL uses the number unit, so it is the simulator's own strength value
                // with no conversion.
                AddDatum("ADF SIGNAL:1", "number", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("ADF SIGNAL:2", "number", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("COM TRANSMIT:1", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("COM TRANSMIT:2", "bool", SIMCONNECT_DATATYPE.INT32);
                // ATC ID is the second string field; STRING32 is a fixed 32-byte block, so its
                // Struct1 field must be marshalled at that size for the fields after it to line
                // up.
                AddDatum("ATC ID", null, SIMCONNECT_DATATYPE.STRING32);
                AddDatum("PARTIAL PANEL HEADING", "enum", SIMCONNECT_DATATYPE.INT32);
                AddDatum("PARTIAL PANEL ADF", "enum", SIMCONNECT_DATATYPE.INT32);
                AddDatum("PARTIAL PANEL PITOT", "enum", SIMCONNECT_DATATYPE.INT32);
                AddDatum("PARTIAL PANEL AIRSPEED", "enum", SIMCONNECT_DATATYPE.INT32);
                AddDatum("PARTIAL PANEL ALTIMETER", "enum", SIMCONNECT_DATATYPE.INT32);
                AddDatum("PARTIAL PANEL VERTICAL VELOCITY", "enum", SIMCONNECT_DATATYPE.INT32);
                // The compass reading comes in degrees, unlike the gyro headings, which are in
                // radians.
                AddDatum("WISKEY COMPASS INDICATION DEGREES", "degrees", SIMCONNECT_DATATYPE.FLOAT64);
                // CANOPY OPEN uses percent over 100, so a half-open canopy reads 0.5.
                AddDatum("CANOPY OPEN", "percent over 100", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("PROP DEICE SWITCH", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("RECIP ENG PRIMER:1", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("RECIP ENG PRIMER:2", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("GENERAL ENG FUEL PUMP SWITCH:1", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("GENERAL ENG FUEL PUMP SWITCH:2", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("GENERAL ENG GENERATOR SWITCH:1", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("GENERAL ENG GENERATOR SWITCH:2", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("ELECTRICAL GENALT BUS AMPS:1", "amperes", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("ELECTRICAL GENALT BUS AMPS:2", "amperes", SIMCONNECT_DATATYPE.FLOAT64);
                AddDatum("RECIP ENG RIGHT MAGNETO:1", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("RECIP ENG RIGHT MAGNETO:2", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("RECIP ENG LEFT MAGNETO:1", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("RECIP ENG LEFT MAGNETO:2", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("MASTER IGNITION SWITCH", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("GENERAL ENG STARTER:1", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("GENERAL ENG STARTER:2", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("PROP FEATHER SWITCH:1", "bool", SIMCONNECT_DATATYPE.INT32);
                AddDatum("PROP FEATHER SWITCH:2", "bool", SIMCONNECT_DATATYPE.INT32);
                // TIME OF DAY is an enum code, separate from the LOCAL TIME hours above.
                AddDatum("TIME OF DAY", "enum", SIMCONNECT_DATATYPE.INT32);
                // Wind speed is in knots, like the airspeeds.
                AddDatum("AMBIENT WIND VELOCITY", "knots", SIMCONNECT_DATATYPE.FLOAT64);
                // Wind direction and magnetic variation are subtracted from the gyro heading in
                // radians by the wind direction gauge.
                AddDatum("AMBIENT WIND DIRECTION", "radians", SIMCONNECT_DATATYPE.FLOAT64);
                // MAGVAR is the last field; a new datum appended after it must also be added as
                // the last field of Struct1.
                AddDatum("MAGVAR", "radians", SIMCONNECT_DATATYPE.FLOAT64);

                // Without this the reply carries raw data and the (Struct1) cast in the handler
                // fails.
                simconnect.RegisterDataDefineStruct<Struct1>(DEFINITIONS.Struct1);
            }
            catch (System.Exception ex)
            {
                // Only the first exception's message is logged and the method returns normally;
                // handlers attached before the failure stay attached.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [160] Initialize data request.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Adds one datum to the Struct1 definition with no epsilon and no datum id.
        /// </summary>
        private void AddDatum(string _strDatumName, string _strUnitsName, SIMCONNECT_DATATYPE _sdtDatumType)
        {
            // An epsilon of zero only matters when data is requested on change, where any change
            // at all is then sent; SIMCONNECT_UNUSED as the datum id leaves each value identified
            // only by its position.
            simconnect.AddToDataDefinition(DEFINITIONS.Struct1, _strDatumName, _strUnitsName, _sdtDatumType, 0.0f, SimConnect.SIMCONNECT_UNUSED);
        }

        #endregion
    }
}
