/*
 * Sends named function calls to a server-side gateway.php as POST form fields and returns the
 * decoded JSON reply through callbacks. Request and its shorter overloads all start the Call
 * coroutine. Each call adds to a shared count that keeps the loader wheel shown until every
 * outstanding request has finished. Start must run before the first request, since it builds the
 * gateway address from liveUrl or localUrl depending on live.
 */
using UnityEngine;
using System;
using System.Collections;


public sealed class PHPHandler : MonoBehaviour
{
    public delegate void Callback(ArrayList data);                        /// Callback Delegate
    public delegate void ErrorCallback(string message);                    /// Error Callback Delegate

    private static PHPHandler instance;                                    /// Singleton instance
    private string apiUrl;                                                /// API URL

    public bool debugMode;                                                /// Debug
    public bool live;                                                    /// Live? Set to true if in final build, offline

    public string liveUrl = "<Path to your unityphp folder on live server>";    /// Url to live folder with gateway.php
    public string localUrl = "http://localhost/unityphp/";                  /// Url to local folder with gateway.php

    /// <summary>
    /// Number of requests still waiting for a reply; the loader wheel hides only when this returns
    /// to zero.
    /// </summary>
    private int callCount;

    /// <summary>
    /// Check for instance
    /// </summary>
    public void Awake()
    {
        // A second instance logs an error and leaves the first one in place as Instance.
        if (instance != null)
        {
            Debug.LogError("Cannot have two instances of singleton. Self destruction in 3...");
            return;
        }

        instance = this;
    }

    /// <summary>
    /// Getter for instance
    /// </summary>
    public static PHPHandler Instance
    {
        get
        {
            // Still returns null after logging, so callers must check the result.
            if (instance == null)
            {
                Debug.LogError("Attempt to access instance of MonoBehaviour singleton earlier than Start or without it being attached to a GameObject.");
            }

            return instance;
        }
    }

    public void OnApplicationQuit()
    {
        instance = null;
    }

    public void Start()
    {
        // Appends the gateway script name with exactly one '/' before it, whether or not the
        // configured folder already ends in one.
        liveUrl += liveUrl[liveUrl.Length - 1] == '/' ? "gateway.php" : "/gateway.php";
        localUrl += localUrl[localUrl.Length - 1] == '/' ? "gateway.php" : "/gateway.php";
        apiUrl = live ? liveUrl : localUrl;
    }

    /// <summary>
    /// Make a request to the server
    /// </summary>
    /// <param name="request">Function to run</param>
    /// <param name="callback">Callback function with arraylist argument</param>
    /// <param name="errorCallback">Error callback function with string argument</param>
    /// <param name="args">Optional agruments</param>
    public void Request(string request, Callback callback, ErrorCallback errorCallback, params object[] args)
    {
        StartCoroutine(Call(request, args, callback, errorCallback));
    }

    public void Request(string request)
    {
        Request(request, null, null, null);
    }

    public void Request(string request, Callback callback, ErrorCallback errorCallback)
    {
        Request(request, callback, errorCallback, null);
    }

    public void Request(string request, Callback callback, params object[] args)
    {
        Request(request, callback, null, args);
    }

    public void Request(string request, Callback callback)
    {
        Request(request, callback, null, null);
    }

    public void Request(string request, params object[] args)
    {
        Request(request, null, args);
    }

    IEnumerator Call(string fn, object[] args, Callback callback, ErrorCallback errorCallback)
    {
        bool reachable = true;

        if (reachable)
        {
            callCount++;
            LoaderWheel.Instance.Show();

            WWWForm vars = new WWWForm();
            // fn names the server function. Arguments go into one comma-joined field, so 5 and "a"
            // become "5,a".
            vars.AddField("fn", fn);

            if (args != null)
            {
                string argStr = string.Empty;
                for (int i = 0; i < args.Length; i++)
                {
                    argStr += args[i] + ",";
                }

                vars.AddField("args", argStr.TrimEnd(','));
            }

            if (debugMode)
            {
                Debug.Log("Calling function " + fn);
            }

            WWW test = new WWW(apiUrl, vars);
            // Yielding the WWW suspends this coroutine until the request finishes, without
            // blocking the frame.
            yield return test;

            callCount--;
            // Clamped at zero so the count never drops below no outstanding requests.
            if (callCount <= 0)
            {
                callCount = 0;
                LoaderWheel.Instance.Hide();
            }

            if (test.error != null)
            {
                // Error :(
                if (errorCallback != null)
                {
                    errorCallback(test.error);
                }
            }
            else
            {
                if (debugMode)
                {
                    Debug.Log("PHPHandler response from " + fn + " : " + test.text);
                }

                // The reply is cast to ArrayList, so the callback expects the server to return a
                // JSON array.
                ArrayList jsd = (ArrayList)MiniJSON.JsonDecode(test.text);

                if (callback != null)
                {
                    callback(jsd);
                }
            }

            // Released after the callbacks, on both the error path and the success path.
            test.Dispose();
        }
        else
        {
            if (errorCallback != null)
            {
                errorCallback("Network unreachable, check your Internet connection!");
            }
        }
    }
}
