namespace T2DDll
{
    /// <summary>
    /// Switch, knob and simulator-form values of the engine and radio instruments (Game1.4.cs).
    /// FSForm values are dtaSendData ControlIDs: Alpha.FSXDataSend sends 60 as COWLFLAP1_SET and
    /// 61 as COWLFLAP2_SET. GoalCowlFlap runs from -1 to 3 (the goal the cowl flap clicks set,
    /// position minus 1) and CowlFlaps from 0 to 4 (the position), each in the knob's order.
    /// </summary>
    public class CONST
    {
        public enum DME { Off, NAV1, NAV2 }
        public enum FlipFlopSwitch { Off, On }
        public enum FSForm { CowlFlapsPosition = 60, CowlFlapsPosition1 = 60, CowlFlapsPosition2 = 61 }
        public enum GoalCowlFlap { Open = -1, Closed, Cruise, Climb, FullRich }
        public enum CowlFlaps { Open, Closed, Cruise, Climb, FullRich }
    }
}
