namespace GooglePlayGames {
/// <summary>
/// The token client interface for use by the native implementation of Play Games.
/// </summary>
internal interface TokenClient  {
    string GetEmail();

    string GetAccessToken();

    /// <summary>
    /// Both take the server client id that the code or token is requested for.
    /// </summary>
    string GetAuthorizationCode(string serverClientId);

    string GetIdToken(string serverClientId);
}
}
