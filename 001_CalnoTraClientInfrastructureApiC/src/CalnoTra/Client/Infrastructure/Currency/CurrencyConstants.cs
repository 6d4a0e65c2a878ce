namespace CalnoTra.Client.Infrastructure.Currency;

public static class CurrencyConstants
{
    /// <summary>The format string the client uses for money amounts.</summary>
    public const string MoneyFormat = "C2";
}
