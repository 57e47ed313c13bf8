namespace VCCl2
{
    /// <summary>
    /// Radio knob ids queued in dtaSendData (Game1.24.cs). Alpha.FSXDataSend sends 63 to 78 as the
    /// NAV1, NAV2, COM1 and COM2 WHOLE_DEC/WHOLE_INC (outer knob) and FRACT_DEC/FRACT_INC (inner
    /// knob) events, and 81/82 as ADF_COMPLETE_SET/ADF2_COMPLETE_SET.
    /// </summary>
    public class User32
    {
        public enum UF_RADIO_KNOBS
        {
            WhnavsOuterknob_decrementWideB = 63, WhnavsOuterKnob_IncrementWideB, WhnavsInnerKnob_decrementSlowA, WhnavsInnerKnob_incrementSlowA,
            WvorOuterknob_decrementWideC, WvorOuterknob_IncrementWideC, WvorInnerknob_decrementSlowD, WvorInnerknob_incrementSlowD,
            WhcommOuterknob_decrementWideE, WhcommOuterknob_IncrementWideE, WhcommInnerKnob_decrementSlowF, WhcommInnerKnob_incrementSlowF,
            WvhfcommOuterKnob_decrementWideG, WvhfcommOuterKnob_IncrementWideG, WvhfcommInnerKnob_decrementSlowH, WvhfcommInnerKnob_incrementSlowH,
            WlowadfADFFreqInt1 = 81, WorhadfADFFreqInt2
        }
    }
}
