using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Makes every Step/Net server call through PHPHandler and writes the replies back into StepNet
/// and UserManager. Any failed call ends on StepNet's error screen.
/// </summary>
public class StepNetDataManager : MonoBehaviour
{
    private static StepNetDataManager instance;
    public static StepNetDataManager Instance { get { return instance; } }

    /// <summary>
    /// Rows on a list page, and also the number of songs a user's song bank holds.
    /// </summary>
    public int rowsPerPage = 8;

    private List<int> ratedIds = new List<int>();

    private bool searchByAuthor;
    private string searchQuery = string.Empty;

    public void Awake()
    {
        instance = this;
    }

    public void OnApplicationQuit()
    {
        instance = null;
    }

    public void GetTotalCount()
    {
        PHPHandler.Instance.Request("getTotalCount", TotalCountReceived, ShowError);
    }

    public void GetFeaturedSongs()
    {
        PHPHandler.Instance.Request("getFeaturedSongs", RowsReceived, ShowError, rowsPerPage);
    }

    public void GetLatestSongs(int pageId)
    {
        PHPHandler.Instance.Request("getLatestSongs", RowsReceived, ShowError, pageId, rowsPerPage);
    }

    public void GetHighestRatedSongs(int pageId)
    {
        PHPHandler.Instance.Request("getHighestRatedSongs", RowsReceived, ShowError, pageId, rowsPerPage);
    }

    /// <summary>
    /// Asks for one bank's worth of songs, so a full list means the bank is full.
    /// </summary>
    public void GetMySongs(string userId)
    {
        PHPHandler.Instance.Request("getMySongs", RowsReceived, ShowError, userId, rowsPerPage);
    }

    /// <summary>
    /// A new search is remembered, so that NewSearchPage can ask for its other pages.
    /// </summary>
    public void SearchAuthor(bool newSearch, string query, int pageId)
    {
        if (newSearch)
        {
            searchByAuthor = true;
            searchQuery = query;
        }
        PHPHandler.Instance.Request("searchAuthor", SearchReceived, ShowError, query, pageId, rowsPerPage);
    }

    public void SearchSongName(bool newSearch, string query, int pageId)
    {
        if (newSearch)
        {
            searchByAuthor = false;
            searchQuery = query;
        }
        PHPHandler.Instance.Request("searchSongName", SearchReceived, ShowError, query, pageId, rowsPerPage);
    }

    public void NewSearchPage(int pageId)
    {
        if (searchByAuthor)
            SearchAuthor(false, searchQuery, pageId);
        else
            SearchSongName(false, searchQuery, pageId);
    }

    /// <summary>
    /// Uploads the song now in the sequencer. The client number comes back as StepNetSong.client.
    /// </summary>
    public void SaveNewSong(string songName, string userName, string userId, int client)
    {
        PHPHandler.Instance.Request("saveNewSong", SongsChanged, ShowError, songName, userName, userId, client,
                                    AudioPlayback.Instance.SaveData());
    }

    public void DeleteSong(int id, string userId, string userName, string songName)
    {
        PHPHandler.Instance.Request("deleteSong", SongsChanged, ShowError, id, userId, userName, songName);
    }

    /// <summary>
    /// Loads the ids of the songs the user has rated, then calls back.
    /// </summary>
    public void GetRatings(string userId, UserManager.LoggedInCallback callback)
    {
        PHPHandler.Instance.Request("getRatings", delegate(ArrayList data)
        {
            ratedIds.Clear();
            foreach (object id in data)
                ratedIds.Add(Convert.ToInt32(id));
            callback();
        }, ShowError, userId);
    }

    /// <summary>
    /// A local lookup in the ids loaded at login and rated since; it makes no server call.
    /// </summary>
    public bool HasRatedSong(int id)
    {
        return ratedIds.Contains(id);
    }

    public void RateSong(int id, string userId, int rating)
    {
        PHPHandler.Instance.Request("rateSong", delegate(ArrayList data) { ratedIds.Add(id); }, ShowError,
                                    id, userId, rating);
    }

    void TotalCountReceived(ArrayList data)
    {
        StepNet.Instance.totalCount = Convert.ToInt32(data[0]);
    }

    void RowsReceived(ArrayList data)
    {
        StepNet.Instance.rows = ToSongs(data, 0);
    }

    /// <summary>
    /// A search reply holds the number of matches first, then the rows of the page asked for.
    /// </summary>
    void SearchReceived(ArrayList data)
    {
        StepNet.Instance.searchCount = Convert.ToInt32(data[0]);
        StepNet.Instance.rows = ToSongs(data, 1);
    }

    /// <summary>
    /// After an upload or a delete the user's songs are shown again, with the new total.
    /// </summary>
    void SongsChanged(ArrayList data)
    {
        GetTotalCount();
        StepNet.Instance.SwitchMode(StepNet.Mode.Manage);
    }

    void ShowError(string message)
    {
        StepNet.Instance.DisplayError(message);
    }

    /// <summary>
    /// MiniJSON gives each row as a Hashtable and its numbers as double. An empty list gives null,
    /// so that StepNet shows its "no songs" lines.
    /// </summary>
    StepNetSong[] ToSongs(ArrayList data, int first)
    {
        if (data.Count <= first)
            return null;

        StepNetSong[] songs = new StepNetSong[data.Count - first];
        for (int i = first; i < data.Count; i++)
        {
            Hashtable row = (Hashtable)data[i];
            StepNetSong song = new StepNetSong();
            song.id = Convert.ToInt32(row["id"]);
            song.songName = Convert.ToString(row["songName"]);
            song.author = Convert.ToString(row["author"]);
            song.authorId = Convert.ToString(row["authorId"]);
            song.client = Convert.ToInt32(row["client"]);
            song.data = Convert.ToString(row["data"]);
            song.rating = Convert.ToInt32(row["rating"]);
            song.timestamp = Convert.ToString(row["timestamp"]);
            songs[i - first] = song;
        }
        return songs;
    }
}
