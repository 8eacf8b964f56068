namespace Einzelblattmessung
{
    /// <summary>
    /// Hält in Connecting den USB-Seriell-Adapter; es wird kein Member aufgerufen.
    /// </summary>
    class FTDIobj
    {
    }
}
