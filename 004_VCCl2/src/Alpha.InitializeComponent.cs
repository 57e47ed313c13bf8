/*
 * Partial definition of the Alpha window form, holding the SimConnect-facing declarations and the
 * designer-built control setup. Struct1 is a packed, sequential record that SimConnect fills with
 * simulator variables. The DATA_REQUESTS, DEFINITIONS, GROUP and EVENTS enums supply the numeric
 * ids used for requests, data definitions, notification groups and client events.
 * InitializeComponent creates a full-window picture box and a start timer, sizes the form, and
 * connects their events to handlers defined in the rest of the class.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
 
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;

using Microsoft.FlightSimulator.SimConnect;

namespace VCCl2
{
    public partial class Alpha : Form
    {
        /// <summary>
        /// Request ids passed to SimConnect are the enum's integer values, so each member must stay
        /// distinct.
        /// </summary>
        enum DATA_REQUESTS
        {
            /// <summary>
            /// Gets the value 0, as the first member with no explicit number.
            /// </summary>
            REQUEST_1,
        };

        // this is how you declare a data structure so that
        // simconnect knows how to fill it/read it.
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        struct Struct1
        {
            // this is how you declare a fixed size string
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String Title;
            /// <summary>
            /// With Pack = 1 no padding is inserted, so each int takes 4 bytes, each double 8, and
            /// each ANSI ByValTStr exactly SizeConst bytes. Title therefore spans bytes 0 to 255,
            /// this int sits at offset 256, and the first double starts at offset 260. Every
            /// field's type and position must match the matching entry in the data definition, or
            /// all later fields read shifted bytes.
            /// </summary>
            public int UNITSOFMEASURE;

            /// <summary>
            /// Two altitude readings are kept side by side under the suffixes f and m, each a
            /// separate 8-byte slot.
            /// </summary>
            public double INDICATEDALTITUDEf;
            public double INDICATEDALTITUDEm;

            public double KOHLSMANSETTINGHG;
            public double KOHLSMANSETTINGMB;
            public double AIRSPEEDINDICATED;
            public double AIRSPEEDTRUE;
            public double AIRSPEEDSELECTINDICATEDORTRUE;
            public double VERTICAL_SPEED;
            public int ENG_COMBUSTION;
            public double ATTITUDEINDICATORPITCHDEGREES1;
            public double ATTITUDEINDICATORBANKDEGREES1;
            public double PLANEHEADINGDEGREESGYRO;
            public double AUTOPILOTHEADINGLOCKDIR;
            public double GYRODRIFTERROR;
            public double RADIOHEIGHT;
            public double DECISIONHEIGHT;
            public double DELTAHEADINGRATE;
            public double TURNCOORDINATORBALL;
            public double ADFRADIAL;
            public double NAVRADIAL;

            /// <summary>
            /// These ints are 4-byte slots, so registering a value here as a double in the data
            /// definition would misalign every field after it.
            /// </summary>
            public int NAVHASGLIDESLOPE1;
            public int NAVHASNAV1;
            public int NAVTOFROM1;
            public int AVIONICSMASTERSWITCH;
            public int PARTIALPANELELECTRICAL;
            public int PARTIALPANELTURNCOORDINATOR;
            public double NAVGSI1;
            public int PARTIALPANELAVIONICS;
            public int PARTIALPANELNAV1;
            public double NAVCDI1;
            public double NAVOBS1;
            public double NAVOBS2;
            public int NAVTOFROM2;
            public int NAVHASNAV2;
            public double NAVCDI2;
            public int PARTIALPANELNAV2;
            /// <summary>
            /// Held as an int despite the int prefix being the only one in the struct; the prefix
            /// does not change the layout.
            /// </summary>
            public int intCRASHSEQUENCE;

            /// <summary>
            /// Offsets keep accumulating from the start of the struct, so inserting or removing any
            /// field above moves this one and all that follow.
            /// </summary>
            public double LOCALTIME;
            public double ELECTRICALMAINBUSVOLTAGE;
            public int LIGHTPANEL;
            public int LIGHTNAV;
            public int LIGHTBEACON;
            public int PITOTHEAT;
            public int LIGHTSTROBE;
            public int LIGHTLANDING;
            public int LIGHTTAXI;
            public int AUTOPILOTMASTER;
            public double AMBIENTTEMPERATURE;
            public double HEADINGINDICATOR;
            public double ATTITUDEINDICATORBANKDEGREES2;
            public double ATTITUDEINDICATORPITCHDEGREES2;
            public double AUTOPILOTPITCHHOLDREF;
            public double GENERALENGRPM1;
            public double GENERALENGRPM2;
            public double ENGMANIFOLDPRESSURE1;
            public double ENGMANIFOLDPRESSURE2;
            public double GEARHANDLEPOSITION;
            public double GEARLEFTPOSITION;
            public double GEARRIGHTPOSITION;
            public int PARTIALPANELENGINE1;
            public int PARTIALPANELENGINE2;
            public int TAILWHEELLOCKON;
            public int CIRCUITGENERALPANELON;
            public int ELECTRICALMASTERBATTERY;
            public int FUELTANKSELECTOR1;
            public int FUELTANKSELECTOR2;
            public double RUDDERTRIM;
            public double AILERONTRIM;
            public int GENERALENGANTIICEPOSITION1;
            public int GENERALENGANTIICEPOSITION2;
            public double GENERALENGPROPELLERLEVERPOSITION1;
            public double GENERALENGPROPELLERLEVERPOSITION2;
            public double GENERALENGTHROTTLELEVERPOSITION1;
            public double GENERALENGTHROTTLELEVERPOSITION2;
            public double GENERALENGMIXTURELEVERPOSITION1;
            public double GENERALENGMIXTURELEVERPOSITION2;
            public double AMBIENTDENSITY;
            public double ELEVATORTRIMPOSITION;
            public double FUELTANKLEFTMAINLEVEL;
            public double FUELTANKRIGHTMAINLEVEL;
            public double FUELTANKCENTERLEVEL;
            public double FUELTANKCENTER2LEVEL;
            public double TRAILINGEDGEFLAPSLEFTPERCENT;
            public double FLAPSHANDLEPERCENT;
            public int BRAKEPARKINGPOSITION;
            public int GPSDRIVESNAV1;
            public int GPSISACTIVEWAYPOINT;
            public double GPSWPDISTANCE;
            public int NAVHASDME1;
            public int NAVHASDME2;
            public double NAVDME1;
            public double NAVDME2;
            public int MARKERSOUND;
            public int CIRCUITAVIONICSON;
            public double RECIPENGCOWLFLAPPOSITION1;
            public double RECIPENGCOWLFLAPPOSITION2;
            public int OUTERMARKER;
            public int MIDDLEMARKER;
            public int INNERMARKER;
            public double ENGOILPRESSURE1;
            public double ENGOILPRESSURE2;
            public double GENERALENGFUELPRESSURE1;
            public double GENERALENGFUELPRESSURE2;
            public int AUTOCOORDINATION;
            public int PARTIALPANELFUELINDICATOR;
            public double RECIPENGCYLINDERHEADTEMPERATURE1;
            public double RECIPENGCYLINDERHEADTEMPERATURE2;
            public double ENGOILTEMPERATURE1;
            public double ENGOILTEMPERATURE2;
            public double RECIPCARBURETORTEMPERATURE1;
            public double RECIPCARBURETORTEMPERATURE2;
            public double ENGEXHAUSTGASTEMPERATURE1;
            public double ENGEXHAUSTGASTEMPERATURE2;
            public double NAVACTIVEFREQUENCY1;
            public double NAVACTIVEFREQUENCY2;
            public double COMACTIVEFREQUENCY1;
            public double COMACTIVEFREQUENCY2;
            public int NAVSOUND1;
            public int NAVSOUND2;
            public double ADFACTIVEFREQUENCY1;
            public double ADFACTIVEFREQUENCY2;
            public double ADFSIGNAL1;
            public double ADFSIGNAL2;
            public int COMTRANSMIT1;
            public int COMTRANSMIT2;
            /// <summary>
            /// Fixed at 32 ANSI bytes, the same ByValTStr pattern as Title. The marshaller reads a
            /// string up to the first null byte within this block.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public String ATCID;
            /// <summary>
            /// Follows ATCID directly, at 32 bytes past the string's start, because packing adds no
            /// alignment padding.
            /// </summary>
            public int PARTIALPANELHEADING;
            public int PARTIALPANELADF;
            public int PARTIALPANELPITOT;
            public int PARTIALPANELAIRSPEED;
            public int PARTIALPANELALTIMETER;
            public int PARTIALPANELVERTICALVELOCITY;
            public double WISKEYCOMPASSINDICATIONDEGREES;
            public double CANOPYOPEN;
            public int PROPDEICESWITCH;
            public int RECIPENGPRIMER1;
            public int RECIPENGPRIMER2;
            public int GENERALENGFUELPUMPSWITCH1;
            public int GENERALENGFUELPUMPSWITCH2;
            public int GENERALENGGENERATORSWITCH1;
            public int GENERALENGGENERATORSWITCH2;
            public double ELECTRICALGENALTBUSAMPS1;
            public double ELECTRICALGENALTBUSAMPS2;
            public int RECIPENGRIGHTMAGNETO1;
            public int RECIPENGRIGHTMAGNETO2;
            public int RECIPENGLEFTMAGNETO1;
            public int RECIPENGLEFTMAGNETO2;
            public int MASTERIGNITIONSWITCH;
            public int GENERALENGSTARTER1;
            public int GENERALENGSTARTER2;
            public int PROPFEATHERSWITCH1;
            public int PROPFEATHERSWITCH2;
            /// <summary>
            /// Read as a 4-byte int, unlike the double-valued LOCALTIME earlier in the struct.
            /// </summary>
            public int TIMEOFDAY;
            public double AMBIENTWINDVELOCITY;
            public double AMBIENTWINDDIRECTION;
            /// <summary>
            /// Last field of the struct. Appending new fields after it leaves every existing offset
            /// unchanged.
            /// </summary>
            public double MAGVAR;
        }

        /// <summary>
        /// Data definition ids are the enum's integer values, Struct1 = 0 and Struct2 = 1, so they
        /// stay distinct as long as members keep this order.
        /// </summary>
        enum DEFINITIONS
        {
            /// <summary>
            /// Shares its name with the struct above, but as an enum member it is only the id 0.
            /// </summary>
            Struct1,
            Struct2,
        }

        /// <summary>
        /// The only member is given an explicit value, so this group's id is 1900000000, not 0.
        /// </summary>
        enum GROUP
        {
            ID_PRIORITY_STANDARD = 1900000000
        }

        /// <summary>
        /// No member is given an explicit value, so ids run from 0 upward in declaration order.
        /// Inserting a member anywhere but the end renumbers every member after it.
        /// </summary>
        enum EVENTS
        {
            /// <summary>
            /// Gets the value 0.
            /// </summary>
            KEYKOHLSMANDEC, 
            KEYKOHLSMANINC, 
            KEYGYRODRIFTINC, 
            KEYGYRODRIFTDEC, 
            KEYHEADINGBUGINC, 
            KEYHEADINGBUGDEC, 
            KEYDECISIONHEIGHTINC, 
            KEYDECISIONHEIGHTDEC, 
            KEYVOR1OBIINC, 
            KEYVOR1OBIDEC, 
            KEYVOR2OBIINC, 
            KEYVOR2OBIDEC, 
            /// <summary>
            /// Sits between key events in the numbering, so its id depends on the count of members
            /// declared before it.
            /// </summary>
            SIMSTATUS, 
            PAUSE, 
            KEYAPMASTER, 
            KEYAPPITCHREFINCUP, 
            KEYAPPITCHREFINCDN, 
            KEYTOGGLEATTITUDECAGE, 
            KEYGEARTOGGLE, 
            KEYTOGGLETAILWHEELLOCK, 
            KEYFUELSELECTOROFF, 
            KEYFUELSELECTOR2OFF, 
            KEYFUELSELECTORLEFT, 
            KEYFUELSELECTOR2LEFT, 
            KEYFUELSELECTORRIGHT, 
            KEYFUELSELECTOR2RIGHT, 
            KEYFUELSELECTORCENTER, 
            KEYFUELSELECTOR2CENTER, 
            KEYFUELSELECTORSET, 
            KEYFUELSELECTOR2SET, 
            KEYRUDDERTRIMLEFT, 
            KEYRUDDERTRIMRIGHT, 
            KEYAILERONTRIMLEFT, 
            KEYAILERONTRIMRIGHT, 
            KEYANTIICETOGGLEENG1, 
            KEYANTIICETOGGLEENG2, 
            KEYPROPPITCH1SET, 
            KEYPROPPITCH2SET, 
            KEYTHROTTLE1SET, 
            KEYTHROTTLE2SET, 
            KEYMIXTURE1SET, 
            KEYMIXTURE2SET, 
            KEYELEVTRIMUP, 
            KEYELEVTRIMDN, 
            KEYFLAPSDECR, 
            KEYFLAPSINCR, 
            KEYPARKINGBRAKES, 
            KEYMARKERSOUNDTOGGLE, 
            KEYSPOILERSSET, 
            KEYCOWLFLAP1SET, 
            KEYCOWLFLAP2SET, 
            KEY_AUTOCOORD_TOGGLE, 
            // radio_stuff
            KEY_NAV1_RADIO_WHOLE_DEC, 
            /// <summary>
            /// Numbering simply carries on across the comment lines; they create no gap in the
            /// values.
            /// </summary>
            KEY_NAV1_RADIO_WHOLE_INC, 
            KEY_NAV1_RADIO_FRACT_DEC, 
            KEY_NAV1_RADIO_FRACT_INC, 
            KEY_NAV2_RADIO_WHOLE_DEC, 
            KEY_NAV2_RADIO_WHOLE_INC, 
            KEY_NAV2_RADIO_FRACT_DEC, 
            KEY_NAV2_RADIO_FRACT_INC, 
            KEY_COM_RADIO_WHOLE_DEC, 
            KEY_COM_RADIO_WHOLE_INC, 
            KEY_COM_RADIO_FRACT_DEC, 
            KEY_COM_RADIO_FRACT_INC, 
            KEY_COM2_RADIO_WHOLE_DEC, 
            KEY_COM2_RADIO_WHOLE_INC, 
            KEY_COM2_RADIO_FRACT_DEC, 
            KEY_COM2_RADIO_FRACT_INC, 
            KEY_RADIO_VOR1_IDENT_TOGGLE, 
            KEY_RADIO_VOR2_IDENT_TOGGLE, 
            KEY_ADF_COMPLETE_SET, 
            KEY_ADF2_COMPLETE_SET, 
            KEY_RADIO_ADF_IDENT_DISABLE, 
            KEY_RADIO_ADF_IDENT_ENABLE, 
            KEY_RADIO_ADF2_IDENT_DISABLE, 
            KEY_RADIO_ADF2_IDENT_ENABLE, 
            KEY_COM1_TRANSMIT_SELECT, 
            KEY_COM2_TRANSMIT_SELECT, 
            /// <summary>
            /// Last member before the switch toggles; members below it continue the same sequence.
            /// </summary>
            KEY_TOGGLE_AIRCRAFT_EXIT, 
            // switch_toggles
            KEY_TOGGLE_BEACON_LIGHTS, 
            KEY_TOGGLE_NAV_LIGHTS, 
            KEY_LANDING_LIGHTS_TOGGLE, 
            KEY_TOGGLE_PROPELLER_DEICE, 
            KEY_PITOT_HEAT_TOGGLE, 
            KEY_PANEL_LIGHTS_TOGGLE, 
            KEY_TOGGLE_PRIMER1, 
            KEY_TOGGLE_PRIMER2, 
            KEY_TOGGLE_ELECT_FUEL_PUMP1, 
            KEY_TOGGLE_ELECT_FUEL_PUMP2, 
            KEY_TOGGLE_AVIONICS_MASTER, 
            KEY_TOGGLE_ALTERNATOR1, 
            KEY_TOGGLE_ALTERNATOR2, 
            KEY_TOGGLE_MASTER_BATTERY, 
            KEY_TOGGLE_STARTER1, 
            KEY_TOGGLE_STARTER2, 
            KEY_TOGGLE_MASTER_IGNITION_SWITCH, 
            // switch_selects
            KEY_MAGNETO1_OFF, 
            KEY_MAGNETO1_RIGHT, 
            KEY_MAGNETO1_LEFT, 
            KEY_MAGNETO1_BOTH, 
            KEY_MAGNETO2_OFF, 
            KEY_MAGNETO2_RIGHT, 
            KEY_MAGNETO2_LEFT, 
            KEY_MAGNETO2_BOTH, 
            KEY_TOGGLE_FEATHER_SWITCH_1, 
            /// <summary>
            /// Last member, and so the highest event id. New members appended after it leave the
            /// existing ids unchanged.
            /// </summary>
            KEY_TOGGLE_FEATHER_SWITCH_2
        }

        /// <summary>
        /// Container the timer is created with, so the timer is tracked by it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created without Enabled being set, so it stays stopped and raises no Tick until other
        /// code starts it.
        /// </summary>
        private Timer tmrStart;
        /// <summary>
        /// Public, so code outside the form can reach the drawing surface directly.
        /// </summary>
        public PictureBox picSurface;
        /// <summary>
        /// Builds the form's controls between BeginInit/SuspendLayout and
        /// EndInit/ResumeLayout(false), so the layout is applied only once everything is in place.
        /// Because picSurface is docked Fill, its 1024x768 size and zero location are overridden by
        /// the client area, which starts at 1024x768 and cannot shrink below the form's 800x600
        /// minimum. Opacity 0 makes the form fully transparent when it is first shown. The icon is
        /// loaded from the form's resources under the key "$this.Icon", which must exist at run
        /// time. Handlers are attached for picture-box mouse enter and leave, timer ticks, and the
        /// form's load, move, resize and closing events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Alpha));
            this.picSurface = new System.Windows.Forms.PictureBox();
            this.tmrStart = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picSurface)).BeginInit();
            this.SuspendLayout();
            // 
            // picSurface
            // 
            this.picSurface.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSurface.Location = new System.Drawing.Point(0, 0);
            this.picSurface.Name = "picSurface";
            this.picSurface.Size = new System.Drawing.Size(1024, 768);
            this.picSurface.TabIndex = 0;
            this.picSurface.TabStop = false;
            this.picSurface.MouseLeave += new System.EventHandler(this.picSurface_MouseLeave);
            this.picSurface.MouseEnter += new System.EventHandler(this.picSurface_MouseEnter);
            this.tmrStart.Tick += new System.EventHandler(this.tmrStart_Tick);
            // 
            // Alpha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.picSurface);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "Alpha";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.Alpha_Load);
            this.SizeChanged += new System.EventHandler(this.Alpha_SizeChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Alpha_FormClosed);
            this.Move += new System.EventHandler(this.Alpha_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Alpha_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.Alpha_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.picSurface)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
