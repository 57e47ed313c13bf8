namespace VCCl2Graphics.Properties {
    /// <summary>
    ///   Provides access to localized resources.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VCCl2Graphics.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap AboutPanel {
            get {
                object obj = ResourceManager.GetObject("AboutPanel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AltimeterIndicator3 {
            get {
                object obj = ResourceManager.GetObject("AltimeterIndicator3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AltimeterIndicator4 {
            get {
                object obj = ResourceManager.GetObject("AltimeterIndicator4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AltimeterIndicator5 {
            get {
                object obj = ResourceManager.GetObject("AltimeterIndicator5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AltimeterPanel1 {
            get {
                object obj = ResourceManager.GetObject("AltimeterPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AltimeterPanel2 {
            get {
                object obj = ResourceManager.GetObject("AltimeterPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AmmeterIndicator1 {
            get {
                object obj = ResourceManager.GetObject("AmmeterIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AmmeterPanel1 {
            get {
                object obj = ResourceManager.GetObject("AmmeterPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AmmeterPanel2 {
            get {
                object obj = ResourceManager.GetObject("AmmeterPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ASIIndicator3 {
            get {
                object obj = ResourceManager.GetObject("ASIIndicator3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ASIPanel1 {
            get {
                object obj = ResourceManager.GetObject("ASIPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ASIPanel2 {
            get {
                object obj = ResourceManager.GetObject("ASIPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AttitudeIndicatorIndicator1 {
            get {
                object obj = ResourceManager.GetObject("AttitudeIndicatorIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AttitudeIndicatorIndicator2 {
            get {
                object obj = ResourceManager.GetObject("AttitudeIndicatorIndicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AttitudeIndicatorIndicator3 {
            get {
                object obj = ResourceManager.GetObject("AttitudeIndicatorIndicator3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AttitudeIndicatorPanel1 {
            get {
                object obj = ResourceManager.GetObject("AttitudeIndicatorPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AttitudeIndicatorPanel2 {
            get {
                object obj = ResourceManager.GetObject("AttitudeIndicatorPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AutoCRDIndicatorOn {
            get {
                object obj = ResourceManager.GetObject("AutoCRDIndicatorOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AutoCRDIndicatorPush {
            get {
                object obj = ResourceManager.GetObject("AutoCRDIndicatorPush", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AutoCRDPanel1 {
            get {
                object obj = ResourceManager.GetObject("AutoCRDPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BeaconLightPanel1 {
            get {
                object obj = ResourceManager.GetObject("BeaconLightPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BoosterPumpPanel1 {
            get {
                object obj = ResourceManager.GetObject("BoosterPumpPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BrakeLeverIndicator {
            get {
                object obj = ResourceManager.GetObject("BrakeLeverIndicator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BrakeLeverPanel1 {
            get {
                object obj = ResourceManager.GetObject("BrakeLeverPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CabinDoorsPanel1 {
            get {
                object obj = ResourceManager.GetObject("CabinDoorsPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CallSignAlphaNumber {
            get {
                object obj = ResourceManager.GetObject("CallSignAlphaNumber", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CallSignPanel1 {
            get {
                object obj = ResourceManager.GetObject("CallSignPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CarbTempIndicator1 {
            get {
                object obj = ResourceManager.GetObject("CarbTempIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CarbTempIndicator2 {
            get {
                object obj = ResourceManager.GetObject("CarbTempIndicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CarbTempPanel1 {
            get {
                object obj = ResourceManager.GetObject("CarbTempPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CarbTempPanel2 {
            get {
                object obj = ResourceManager.GetObject("CarbTempPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CHTIndicator1 {
            get {
                object obj = ResourceManager.GetObject("CHTIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CHTIndicator2 {
            get {
                object obj = ResourceManager.GetObject("CHTIndicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CHTPanel1 {
            get {
                object obj = ResourceManager.GetObject("CHTPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CHTPanel2 {
            get {
                object obj = ResourceManager.GetObject("CHTPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ClockIndicator1 {
            get {
                object obj = ResourceManager.GetObject("ClockIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ClockIndicator2 {
            get {
                object obj = ResourceManager.GetObject("ClockIndicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ClockIndicator3 {
            get {
                object obj = ResourceManager.GetObject("ClockIndicator3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ClockPanel1 {
            get {
                object obj = ResourceManager.GetObject("ClockPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ClockPanel2 {
            get {
                object obj = ResourceManager.GetObject("ClockPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CowlFlapsIndicatorBar {
            get {
                object obj = ResourceManager.GetObject("CowlFlapsIndicatorBar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CowlFlapsIndicatorLeft {
            get {
                object obj = ResourceManager.GetObject("CowlFlapsIndicatorLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CowlFlapsIndicatorRight {
            get {
                object obj = ResourceManager.GetObject("CowlFlapsIndicatorRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CowlFlapsPanel1 {
            get {
                object obj = ResourceManager.GetObject("CowlFlapsPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DC3AirwaysLightBlue60x60 {
            get {
                object obj = ResourceManager.GetObject("DC3AirwaysLightBlue60x60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DC3AirwaysLightGreen60x60 {
            get {
                object obj = ResourceManager.GetObject("DC3AirwaysLightGreen60x60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DC3AirwaysLightOff60x60 {
            get {
                object obj = ResourceManager.GetObject("DC3AirwaysLightOff60x60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DC3AirwaysLightRed60x60 {
            get {
                object obj = ResourceManager.GetObject("DC3AirwaysLightRed60x60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DigitalDisplayIndicator {
            get {
                object obj = ResourceManager.GetObject("DigitalDisplayIndicator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DirectionalGyroIndicator1 {
            get {
                object obj = ResourceManager.GetObject("DirectionalGyroIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DirectionalGyroIndicator2 {
            get {
                object obj = ResourceManager.GetObject("DirectionalGyroIndicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DirectionalGyroIndicator3 {
            get {
                object obj = ResourceManager.GetObject("DirectionalGyroIndicator3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DirectionalGyroIndicator4 {
            get {
                object obj = ResourceManager.GetObject("DirectionalGyroIndicator4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DirectionalGyroPanel1 {
            get {
                object obj = ResourceManager.GetObject("DirectionalGyroPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DirectionalGyroPanel2 {
            get {
                object obj = ResourceManager.GetObject("DirectionalGyroPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DisplayDigitalPanel2 {
            get {
                object obj = ResourceManager.GetObject("DisplayDigitalPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DisplayDigitalPanel3 {
            get {
                object obj = ResourceManager.GetObject("DisplayDigitalPanel3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DisplayDigitalPanel4 {
            get {
                object obj = ResourceManager.GetObject("DisplayDigitalPanel4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DisplayDigitalPanel5 {
            get {
                object obj = ResourceManager.GetObject("DisplayDigitalPanel5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DisplayDigitalPanel6 {
            get {
                object obj = ResourceManager.GetObject("DisplayDigitalPanel6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DisplayDigitalPanel7 {
            get {
                object obj = ResourceManager.GetObject("DisplayDigitalPanel7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DisplayDigitalPanel8 {
            get {
                object obj = ResourceManager.GetObject("DisplayDigitalPanel8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUAileronTrimPanel1 {
            get {
                object obj = ResourceManager.GetObject("ECUAileronTrimPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUFuelIndicator {
            get {
                object obj = ResourceManager.GetObject("ECUFuelIndicator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUFuelLeftPanel1 {
            get {
                object obj = ResourceManager.GetObject("ECUFuelLeftPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUFuelRightPanel1 {
            get {
                object obj = ResourceManager.GetObject("ECUFuelRightPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUIndicatorCarbHeatLeft {
            get {
                object obj = ResourceManager.GetObject("ECUIndicatorCarbHeatLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUIndicatorCarbHeatRight {
            get {
                object obj = ResourceManager.GetObject("ECUIndicatorCarbHeatRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUIndicatorLink {
            get {
                object obj = ResourceManager.GetObject("ECUIndicatorLink", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUIndicatorMixtureButtonLeft {
            get {
                object obj = ResourceManager.GetObject("ECUIndicatorMixtureButtonLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUIndicatorMixtureButtonRight {
            get {
                object obj = ResourceManager.GetObject("ECUIndicatorMixtureButtonRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUIndicatorMixtureLeft {
            get {
                object obj = ResourceManager.GetObject("ECUIndicatorMixtureLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUIndicatorMixtureRight {
            get {
                object obj = ResourceManager.GetObject("ECUIndicatorMixtureRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUIndicatorPitch {
            get {
                object obj = ResourceManager.GetObject("ECUIndicatorPitch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUIndicatorPitchWheel {
            get {
                object obj = ResourceManager.GetObject("ECUIndicatorPitchWheel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUIndicatorPropLeft {
            get {
                object obj = ResourceManager.GetObject("ECUIndicatorPropLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUIndicatorPropRight {
            get {
                object obj = ResourceManager.GetObject("ECUIndicatorPropRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUIndicatorTailLock {
            get {
                object obj = ResourceManager.GetObject("ECUIndicatorTailLock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUIndicatorThrottleLeft {
            get {
                object obj = ResourceManager.GetObject("ECUIndicatorThrottleLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUIndicatorThrottleRight {
            get {
                object obj = ResourceManager.GetObject("ECUIndicatorThrottleRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUIndicatorWheelLockLight {
            get {
                object obj = ResourceManager.GetObject("ECUIndicatorWheelLockLight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUPanel1 {
            get {
                object obj = ResourceManager.GetObject("ECUPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECURudderTrimPanel1 {
            get {
                object obj = ResourceManager.GetObject("ECURudderTrimPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ECUTrimIndicator {
            get {
                object obj = ResourceManager.GetObject("ECUTrimIndicator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EGTIndicator1 {
            get {
                object obj = ResourceManager.GetObject("EGTIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EGTIndicator2 {
            get {
                object obj = ResourceManager.GetObject("EGTIndicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EGTPanel1 {
            get {
                object obj = ResourceManager.GetObject("EGTPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EGTPanel2 {
            get {
                object obj = ResourceManager.GetObject("EGTPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EnvironmentalLightingCheck {
            get {
                object obj = ResourceManager.GetObject("EnvironmentalLightingCheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EnvironmentalLightingGauge {
            get {
                object obj = ResourceManager.GetObject("EnvironmentalLightingGauge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EnvironmentalLightingKnob {
            get {
                object obj = ResourceManager.GetObject("EnvironmentalLightingKnob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EnvironmentalLightingPanel {
            get {
                object obj = ResourceManager.GetObject("EnvironmentalLightingPanel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ErrorPanel {
            get {
                object obj = ResourceManager.GetObject("ErrorPanel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FlapsLeverIndicatorDown {
            get {
                object obj = ResourceManager.GetObject("FlapsLeverIndicatorDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FlapsLeverIndicatorMiddle {
            get {
                object obj = ResourceManager.GetObject("FlapsLeverIndicatorMiddle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FlapsLeverIndicatorUp {
            get {
                object obj = ResourceManager.GetObject("FlapsLeverIndicatorUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FlapsPositionIndicator {
            get {
                object obj = ResourceManager.GetObject("FlapsPositionIndicator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FlapsPositionPanel1 {
            get {
                object obj = ResourceManager.GetObject("FlapsPositionPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FuelGaugeIndicatorKnob {
            get {
                object obj = ResourceManager.GetObject("FuelGaugeIndicatorKnob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FuelGaugeIndicatorNeedle {
            get {
                object obj = ResourceManager.GetObject("FuelGaugeIndicatorNeedle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FuelGaugePanel1 {
            get {
                object obj = ResourceManager.GetObject("FuelGaugePanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FuelGaugePanel2 {
            get {
                object obj = ResourceManager.GetObject("FuelGaugePanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FuelOilPressIndicatorLeft {
            get {
                object obj = ResourceManager.GetObject("FuelOilPressIndicatorLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FuelOilPressIndicatorRight {
            get {
                object obj = ResourceManager.GetObject("FuelOilPressIndicatorRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FuelOilPressPanel1 {
            get {
                object obj = ResourceManager.GetObject("FuelOilPressPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FuelPressureIndicator1 {
            get {
                object obj = ResourceManager.GetObject("FuelPressureIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FuelPressureIndicator2 {
            get {
                object obj = ResourceManager.GetObject("FuelPressureIndicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FuelPressurePanel1 {
            get {
                object obj = ResourceManager.GetObject("FuelPressurePanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FuelPressurePanel2 {
            get {
                object obj = ResourceManager.GetObject("FuelPressurePanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GearLeverIndicator1 {
            get {
                object obj = ResourceManager.GetObject("GearLeverIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GearLeverIndicator2 {
            get {
                object obj = ResourceManager.GetObject("GearLeverIndicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GearLeverPanel1 {
            get {
                object obj = ResourceManager.GetObject("GearLeverPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GearLightsPanel1 {
            get {
                object obj = ResourceManager.GetObject("GearLightsPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneratorLeftLightOn {
            get {
                object obj = ResourceManager.GetObject("GeneratorLeftLightOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneratorRightLightOn {
            get {
                object obj = ResourceManager.GetObject("GeneratorRightLightOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneratorsPanel1 {
            get {
                object obj = ResourceManager.GetObject("GeneratorsPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GrayOpaque {
            get {
                object obj = ResourceManager.GetObject("GrayOpaque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IncreaseDecreasePanel {
            get {
                object obj = ResourceManager.GetObject("IncreaseDecreasePanel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap InfoPanel {
            get {
                object obj = ResourceManager.GetObject("InfoPanel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IRPress {
            get {
                object obj = ResourceManager.GetObject("IRPress", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Knob60x60 {
            get {
                object obj = ResourceManager.GetObject("Knob60x60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LandLightsPanel1 {
            get {
                object obj = ResourceManager.GetObject("LandLightsPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LightGreen34x34 {
            get {
                object obj = ResourceManager.GetObject("LightGreen34x34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LightRed34x34 {
            get {
                object obj = ResourceManager.GetObject("LightRed34x34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LowFuelIndicatorLeftAux {
            get {
                object obj = ResourceManager.GetObject("LowFuelIndicatorLeftAux", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LowFuelIndicatorLeftMain {
            get {
                object obj = ResourceManager.GetObject("LowFuelIndicatorLeftMain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LowFuelIndicatorRightAux {
            get {
                object obj = ResourceManager.GetObject("LowFuelIndicatorRightAux", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LowFuelIndicatorRightMain {
            get {
                object obj = ResourceManager.GetObject("LowFuelIndicatorRightMain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LowFuelPanel1 {
            get {
                object obj = ResourceManager.GetObject("LowFuelPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MANIndicator1 {
            get {
                object obj = ResourceManager.GetObject("MANIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MANIndicator2 {
            get {
                object obj = ResourceManager.GetObject("MANIndicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MANPanel1 {
            get {
                object obj = ResourceManager.GetObject("MANPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MANPanel2 {
            get {
                object obj = ResourceManager.GetObject("MANPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MasterBatteryPanel1 {
            get {
                object obj = ResourceManager.GetObject("MasterBatteryPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MenuBackgroundCenter {
            get {
                object obj = ResourceManager.GetObject("MenuBackgroundCenter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MenuBackgroundLeft {
            get {
                object obj = ResourceManager.GetObject("MenuBackgroundLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MenuBackgroundRight {
            get {
                object obj = ResourceManager.GetObject("MenuBackgroundRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MenuButtonCenter {
            get {
                object obj = ResourceManager.GetObject("MenuButtonCenter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MenuButtonCenterGreen {
            get {
                object obj = ResourceManager.GetObject("MenuButtonCenterGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MenuButtonLeft {
            get {
                object obj = ResourceManager.GetObject("MenuButtonLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MenuButtonRight {
            get {
                object obj = ResourceManager.GetObject("MenuButtonRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MouseCursor1 {
            get {
                object obj = ResourceManager.GetObject("MouseCursor1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MouseCursor2 {
            get {
                object obj = ResourceManager.GetObject("MouseCursor2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MouseCursor3 {
            get {
                object obj = ResourceManager.GetObject("MouseCursor3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MouseCursor4 {
            get {
                object obj = ResourceManager.GetObject("MouseCursor4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MouseCursor5 {
            get {
                object obj = ResourceManager.GetObject("MouseCursor5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MouseCursor6 {
            get {
                object obj = ResourceManager.GetObject("MouseCursor6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MouseCursor7 {
            get {
                object obj = ResourceManager.GetObject("MouseCursor7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MouseCursor8 {
            get {
                object obj = ResourceManager.GetObject("MouseCursor8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV1Indicator1_2Blank {
            get {
                object obj = ResourceManager.GetObject("NAV1Indicator1_2Blank", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV1Indicator1Down {
            get {
                object obj = ResourceManager.GetObject("NAV1Indicator1Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV1Indicator1GS {
            get {
                object obj = ResourceManager.GetObject("NAV1Indicator1GS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV1Indicator1Up {
            get {
                object obj = ResourceManager.GetObject("NAV1Indicator1Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV1Indicator2 {
            get {
                object obj = ResourceManager.GetObject("NAV1Indicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV1Indicator3 {
            get {
                object obj = ResourceManager.GetObject("NAV1Indicator3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV1Indicator4 {
            get {
                object obj = ResourceManager.GetObject("NAV1Indicator4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV1Indicator5 {
            get {
                object obj = ResourceManager.GetObject("NAV1Indicator5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV1Indicator6 {
            get {
                object obj = ResourceManager.GetObject("NAV1Indicator6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV1Panel1 {
            get {
                object obj = ResourceManager.GetObject("NAV1Panel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV1Panel2 {
            get {
                object obj = ResourceManager.GetObject("NAV1Panel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV1Panel3 {
            get {
                object obj = ResourceManager.GetObject("NAV1Panel3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV2Indicator1Down {
            get {
                object obj = ResourceManager.GetObject("NAV2Indicator1Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV2Indicator1Off {
            get {
                object obj = ResourceManager.GetObject("NAV2Indicator1Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV2Indicator1Up {
            get {
                object obj = ResourceManager.GetObject("NAV2Indicator1Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV2Indicator2 {
            get {
                object obj = ResourceManager.GetObject("NAV2Indicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV2Indicator3 {
            get {
                object obj = ResourceManager.GetObject("NAV2Indicator3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV2Indicator4 {
            get {
                object obj = ResourceManager.GetObject("NAV2Indicator4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV2Panel1 {
            get {
                object obj = ResourceManager.GetObject("NAV2Panel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV2Panel2 {
            get {
                object obj = ResourceManager.GetObject("NAV2Panel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAV2Panel3 {
            get {
                object obj = ResourceManager.GetObject("NAV2Panel3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NavLightsPanel1 {
            get {
                object obj = ResourceManager.GetObject("NavLightsPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Number0_9Digital {
            get {
                object obj = ResourceManager.GetObject("Number0_9Digital", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Number14x18 {
            get {
                object obj = ResourceManager.GetObject("Number14x18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NumberDigital32x44 {
            get {
                object obj = ResourceManager.GetObject("NumberDigital32x44", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OATIndicator1 {
            get {
                object obj = ResourceManager.GetObject("OATIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OATPanel1 {
            get {
                object obj = ResourceManager.GetObject("OATPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OATPanel2 {
            get {
                object obj = ResourceManager.GetObject("OATPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OilPressureIndicator1 {
            get {
                object obj = ResourceManager.GetObject("OilPressureIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OilPressureIndicator2 {
            get {
                object obj = ResourceManager.GetObject("OilPressureIndicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OilPressurePanel1 {
            get {
                object obj = ResourceManager.GetObject("OilPressurePanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OilPressurePanel2 {
            get {
                object obj = ResourceManager.GetObject("OilPressurePanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OilTempIndicator1 {
            get {
                object obj = ResourceManager.GetObject("OilTempIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OilTempIndicator2 {
            get {
                object obj = ResourceManager.GetObject("OilTempIndicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OilTempPanel1 {
            get {
                object obj = ResourceManager.GetObject("OilTempPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OilTempPanel2 {
            get {
                object obj = ResourceManager.GetObject("OilTempPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OMIIndicatorI {
            get {
                object obj = ResourceManager.GetObject("OMIIndicatorI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OMIIndicatorM {
            get {
                object obj = ResourceManager.GetObject("OMIIndicatorM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OMIIndicatorO {
            get {
                object obj = ResourceManager.GetObject("OMIIndicatorO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OMIPanel1 {
            get {
                object obj = ResourceManager.GetObject("OMIPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OptionPanel {
            get {
                object obj = ResourceManager.GetObject("OptionPanel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PanelLightsPanel1 {
            get {
                object obj = ResourceManager.GetObject("PanelLightsPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PitotHeatPanel1 {
            get {
                object obj = ResourceManager.GetObject("PitotHeatPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PrimerPanel1 {
            get {
                object obj = ResourceManager.GetObject("PrimerPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PropFeatherKnob {
            get {
                object obj = ResourceManager.GetObject("PropFeatherKnob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PropFeatherPanel1 {
            get {
                object obj = ResourceManager.GetObject("PropFeatherPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PropIcePanel1 {
            get {
                object obj = ResourceManager.GetObject("PropIcePanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RadioAltimeterIndicator1 {
            get {
                object obj = ResourceManager.GetObject("RadioAltimeterIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RadioAltimeterIndicator2 {
            get {
                object obj = ResourceManager.GetObject("RadioAltimeterIndicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RadioAltimeterIndicator3 {
            get {
                object obj = ResourceManager.GetObject("RadioAltimeterIndicator3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RadioAltimeterIndicator4 {
            get {
                object obj = ResourceManager.GetObject("RadioAltimeterIndicator4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RadioAltimeterPanel1 {
            get {
                object obj = ResourceManager.GetObject("RadioAltimeterPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RadioAltimeterPanel2 {
            get {
                object obj = ResourceManager.GetObject("RadioAltimeterPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RadioDMEIndicatorKnob {
            get {
                object obj = ResourceManager.GetObject("RadioDMEIndicatorKnob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RadioDMEIndicatorMarkerOn {
            get {
                object obj = ResourceManager.GetObject("RadioDMEIndicatorMarkerOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RadioDMEIndicatorMarkerPushed {
            get {
                object obj = ResourceManager.GetObject("RadioDMEIndicatorMarkerPushed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RadioDMEPanel1 {
            get {
                object obj = ResourceManager.GetObject("RadioDMEPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RadioMasterPanel1 {
            get {
                object obj = ResourceManager.GetObject("RadioMasterPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RMIIndicator1 {
            get {
                object obj = ResourceManager.GetObject("RMIIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RMIIndicator2 {
            get {
                object obj = ResourceManager.GetObject("RMIIndicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RMIPanel1 {
            get {
                object obj = ResourceManager.GetObject("RMIPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RMIPanel2 {
            get {
                object obj = ResourceManager.GetObject("RMIPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RoundOutline60x60 {
            get {
                object obj = ResourceManager.GetObject("RoundOutline60x60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RPMIndicator1 {
            get {
                object obj = ResourceManager.GetObject("RPMIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RPMIndicator2 {
            get {
                object obj = ResourceManager.GetObject("RPMIndicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RPMPanel1 {
            get {
                object obj = ResourceManager.GetObject("RPMPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RPMPanel2 {
            get {
                object obj = ResourceManager.GetObject("RPMPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFAudio1Panel1 {
            get {
                object obj = ResourceManager.GetObject("RSADFAudio1Panel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFAudio2Panel1 {
            get {
                object obj = ResourceManager.GetObject("RSADFAudio2Panel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFAudioKnob {
            get {
                object obj = ResourceManager.GetObject("RSADFAudioKnob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFTuneToMaxNeedle {
            get {
                object obj = ResourceManager.GetObject("RSADFTuneToMaxNeedle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFTuneToMaxPanel1 {
            get {
                object obj = ResourceManager.GetObject("RSADFTuneToMaxPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFTuneToMaxPanel2 {
            get {
                object obj = ResourceManager.GetObject("RSADFTuneToMaxPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFTuneToMaxSwitch {
            get {
                object obj = ResourceManager.GetObject("RSADFTuneToMaxSwitch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFTuningMajor1Knob {
            get {
                object obj = ResourceManager.GetObject("RSADFTuningMajor1Knob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFTuningMajor2Knob {
            get {
                object obj = ResourceManager.GetObject("RSADFTuningMajor2Knob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFTuningMajorDigital {
            get {
                object obj = ResourceManager.GetObject("RSADFTuningMajorDigital", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFTuningMajorPanel1 {
            get {
                object obj = ResourceManager.GetObject("RSADFTuningMajorPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFTuningMajorRing {
            get {
                object obj = ResourceManager.GetObject("RSADFTuningMajorRing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFTuningMajorRingMask {
            get {
                object obj = ResourceManager.GetObject("RSADFTuningMajorRingMask", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFTuningMinor1Knob {
            get {
                object obj = ResourceManager.GetObject("RSADFTuningMinor1Knob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFTuningMinor1Panel1 {
            get {
                object obj = ResourceManager.GetObject("RSADFTuningMinor1Panel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFTuningMinor1Panel2 {
            get {
                object obj = ResourceManager.GetObject("RSADFTuningMinor1Panel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFTuningMinor2Knob {
            get {
                object obj = ResourceManager.GetObject("RSADFTuningMinor2Knob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFTuningMinor2Panel1 {
            get {
                object obj = ResourceManager.GetObject("RSADFTuningMinor2Panel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSADFTuningMinor2Panel2 {
            get {
                object obj = ResourceManager.GetObject("RSADFTuningMinor2Panel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSAudioMutePanel1 {
            get {
                object obj = ResourceManager.GetObject("RSAudioMutePanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSComm1_2SelectPanel1 {
            get {
                object obj = ResourceManager.GetObject("RSComm1_2SelectPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSCommInputPanel {
            get {
                object obj = ResourceManager.GetObject("RSCommInputPanel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSLightGreenOn {
            get {
                object obj = ResourceManager.GetObject("RSLightGreenOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSLightYellowOn {
            get {
                object obj = ResourceManager.GetObject("RSLightYellowOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSMarkerKnob {
            get {
                object obj = ResourceManager.GetObject("RSMarkerKnob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSMarkerPanel1 {
            get {
                object obj = ResourceManager.GetObject("RSMarkerPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSNAV1ADF1SelectPanel1 {
            get {
                object obj = ResourceManager.GetObject("RSNAV1ADF1SelectPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSNAV2ADF2SelectPanel1 {
            get {
                object obj = ResourceManager.GetObject("RSNAV2ADF2SelectPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSNAVInputPanel {
            get {
                object obj = ResourceManager.GetObject("RSNAVInputPanel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSNumber0_9 {
            get {
                object obj = ResourceManager.GetObject("RSNumber0_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSNumber00_97 {
            get {
                object obj = ResourceManager.GetObject("RSNumber00_97", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RSSwitchHorizontalLeft {
            get {
                object obj = ResourceManager.GetObject("RSSwitchHorizontalLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSSwitchHorizontalRight {
            get {
                object obj = ResourceManager.GetObject("RSSwitchHorizontalRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSSwitchVerticalDown {
            get {
                object obj = ResourceManager.GetObject("RSSwitchVerticalDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSSwitchVerticalUp {
            get {
                object obj = ResourceManager.GetObject("RSSwitchVerticalUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSVHFComm1Panel1 {
            get {
                object obj = ResourceManager.GetObject("RSVHFComm1Panel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSVHFComm2Panel1 {
            get {
                object obj = ResourceManager.GetObject("RSVHFComm2Panel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSVHFKnob {
            get {
                object obj = ResourceManager.GetObject("RSVHFKnob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSVHFNAV1Panel1 {
            get {
                object obj = ResourceManager.GetObject("RSVHFNAV1Panel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSVHFNAV2Panel1 {
            get {
                object obj = ResourceManager.GetObject("RSVHFNAV2Panel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RSVHFPanel2 {
            get {
                object obj = ResourceManager.GetObject("RSVHFPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SperryAutopilotAHIIndicator2 {
            get {
                object obj = ResourceManager.GetObject("SperryAutopilotAHIIndicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SperryAutopilotAHIIndicator3 {
            get {
                object obj = ResourceManager.GetObject("SperryAutopilotAHIIndicator3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SperryAutopilotAHIIndicator4 {
            get {
                object obj = ResourceManager.GetObject("SperryAutopilotAHIIndicator4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SperryAutopilotAHIIndicator5 {
            get {
                object obj = ResourceManager.GetObject("SperryAutopilotAHIIndicator5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SperryAutopilotAHIPanel1 {
            get {
                object obj = ResourceManager.GetObject("SperryAutopilotAHIPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SperryAutopilotAHIPanel2 {
            get {
                object obj = ResourceManager.GetObject("SperryAutopilotAHIPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SperryAutopilotCompassIndicator1Bottom {
            get {
                object obj = ResourceManager.GetObject("SperryAutopilotCompassIndicator1Bottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SperryAutopilotCompassIndicator1Top {
            get {
                object obj = ResourceManager.GetObject("SperryAutopilotCompassIndicator1Top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SperryAutopilotCompassIndicator2 {
            get {
                object obj = ResourceManager.GetObject("SperryAutopilotCompassIndicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SperryAutopilotCompassIndicator3 {
            get {
                object obj = ResourceManager.GetObject("SperryAutopilotCompassIndicator3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SperryAutopilotCompassPanel1 {
            get {
                object obj = ResourceManager.GetObject("SperryAutopilotCompassPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SquareOutline60x60 {
            get {
                object obj = ResourceManager.GetObject("SquareOutline60x60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StarterPanel1 {
            get {
                object obj = ResourceManager.GetObject("StarterPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StarterPowerOff {
            get {
                object obj = ResourceManager.GetObject("StarterPowerOff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StarterPowerOn {
            get {
                object obj = ResourceManager.GetObject("StarterPowerOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StarterToggleCenter {
            get {
                object obj = ResourceManager.GetObject("StarterToggleCenter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StarterToggleLeft {
            get {
                object obj = ResourceManager.GetObject("StarterToggleLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StarterToggleRight {
            get {
                object obj = ResourceManager.GetObject("StarterToggleRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StartSwitch {
            get {
                object obj = ResourceManager.GetObject("StartSwitch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SwitchOff {
            get {
                object obj = ResourceManager.GetObject("SwitchOff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SwitchOn {
            get {
                object obj = ResourceManager.GetObject("SwitchOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TimerPanel1 {
            get {
                object obj = ResourceManager.GetObject("TimerPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Transparent {
            get {
                object obj = ResourceManager.GetObject("Transparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TurnAndBankIndicator1 {
            get {
                object obj = ResourceManager.GetObject("TurnAndBankIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TurnAndBankIndicator2 {
            get {
                object obj = ResourceManager.GetObject("TurnAndBankIndicator2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TurnAndBankIndicator3 {
            get {
                object obj = ResourceManager.GetObject("TurnAndBankIndicator3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TurnAndBankPanel1 {
            get {
                object obj = ResourceManager.GetObject("TurnAndBankPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TurnAndBankPanel2 {
            get {
                object obj = ResourceManager.GetObject("TurnAndBankPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap VoltmeterIndicator1 {
            get {
                object obj = ResourceManager.GetObject("VoltmeterIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap VoltmeterPanel1 {
            get {
                object obj = ResourceManager.GetObject("VoltmeterPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap VoltmeterPanel2 {
            get {
                object obj = ResourceManager.GetObject("VoltmeterPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap VolumeKnob {
            get {
                object obj = ResourceManager.GetObject("VolumeKnob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap VolumeMuteCheck {
            get {
                object obj = ResourceManager.GetObject("VolumeMuteCheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap VolumePanel {
            get {
                object obj = ResourceManager.GetObject("VolumePanel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap VSIIndicator1 {
            get {
                object obj = ResourceManager.GetObject("VSIIndicator1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap VSIPanel1 {
            get {
                object obj = ResourceManager.GetObject("VSIPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap VSIPanel2 {
            get {
                object obj = ResourceManager.GetObject("VSIPanel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WhiskeyCompassPanel1 {
            get {
                object obj = ResourceManager.GetObject("WhiskeyCompassPanel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WhiskeyCompassTape {
            get {
                object obj = ResourceManager.GetObject("WhiskeyCompassTape", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WindDirectionIndicatorNeedle {
            get {
                object obj = ResourceManager.GetObject("WindDirectionIndicatorNeedle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WindDirectionPanelBackground {
            get {
                object obj = ResourceManager.GetObject("WindDirectionPanelBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap WindDirectionPanelForeground {
            get {
                object obj = ResourceManager.GetObject("WindDirectionPanelForeground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
