// Stand-in for the ScreenshotManager asset (an outside script that saves a screenshot to the phone's
// photo album), written from its caller, MyCameraButtonScript.
using System;
using System.Collections;
using System.IO;
using UnityEngine;

public static class ScreenshotManager
{
    public static event Action<string> ScreenshotFinishedSaving;

    /// <summary>
    /// Waits for the end of the frame, so what was hidden this frame is not captured, then captures
    /// the screen into a new file under persistentDataPath/albumName and, when callback is true,
    /// raises ScreenshotFinishedSaving with the file's path.
    /// </summary>
    public static IEnumerator Save(string fileName, string albumName, bool callback)
    {
        yield return new WaitForEndOfFrame();
        string album = Path.Combine(Application.persistentDataPath, albumName);
        Directory.CreateDirectory(album);
        int number = 1;
        while (File.Exists(Path.Combine(album, fileName + number + ".txt"))) number++;
        string path = Path.Combine(album, fileName + number + ".txt");
        Application.CaptureScreenshot(path);
        if (callback) ScreenshotFinishedSaving?.Invoke(path);
    }
}
