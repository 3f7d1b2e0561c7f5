namespace Generic.Tools {
    /// <summary>
    /// Money rounding: halves go away from zero (0.125 gives 0.13).
    /// </summary>
    public static class Math {
        public static decimal Round(decimal value, int decimals) {
            return System.Math.Round(value, decimals, System.MidpointRounding.AwayFromZero);
        }
    }
}
