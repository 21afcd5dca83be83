/*
 * Internal contract whose implementations create a PlatformConfiguration and a TokenClient on
 * request.
 */
namespace GooglePlayGames
{
    using GooglePlayGames.Native.PInvoke;
 
    using GooglePlayGames.OurUtils;

    internal interface IClientImpl
    {
        PlatformConfiguration CreatePlatformConfiguration();

        TokenClient CreateTokenClient();
    }
}
