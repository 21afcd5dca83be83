namespace GooglePlayGames.BasicApi.Events {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Visibility state of an event.
    /// </summary>
    public enum EventVisibility
    {
        // The event is currently hidden from the user interface.
        Hidden = 1,

        // The event is currently shown in the user interface.
        Revealed
    }

/// <summary>
/// Client for events.
/// </summary>
    public interface IEventsClient
    {
        /// <summary>
        /// Increments the event with the given id by the specified value.
        /// </summary>
        /// <param name="eventId">Event identifier.</param>
        /// <param name="stepsToIncrement">Steps to increment.</param>
        void IncrementEvent(string eventId, uint stepsToIncrement);

        /// <summary>
        /// Fetchs all events the authenticated user has access to.
        /// </summary>
        /// <param name="source">Data source to use.</param>
        /// <param name="callback">Callback invoked with the response.</param>
        void FetchAllEvents(DataSource source,
                            Action<ResponseStatus, List<IEvent>> callback);

        /// <summary>
        /// Fetchs an specific events the authenticated user has access to.
        /// </summary>
        /// <param name="source">Data source to use.</param>
        /// <param name="eventId">Event identifier.</param>
        /// <param name="callback">Callback invoked with the response.</param>
        void FetchEvent(DataSource source, string eventId,
                        Action<ResponseStatus, IEvent> callback);
    }
}
