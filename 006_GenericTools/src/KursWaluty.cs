namespace Generic.Tools {
    /// <summary>
    /// One row of a table of average exchange rates.
    /// </summary>
    public class KursWaluty {
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        /// <summary>
        /// Złotych for one unit of the currency.
        /// </summary>
        public decimal KursSredni { get; set; }

        public override string ToString() {
            return Kod;
        }
    }
}
