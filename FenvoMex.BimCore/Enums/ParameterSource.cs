namespace FenvoMex.BimCore.Enums
{
    /// <summary>
    /// Where a parameter's value comes from.
    /// </summary>
    public enum ParameterSource
    {
        Calculated
    }
}
