/*
 * Holds a ledger name paired with an amount, with no logic.
 */
namespace Main
{
    public class TallyData
    {
        public string LedgerName { get; set; }
        public double Amount { get; set; }
    }
}
