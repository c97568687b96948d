using System.IO;
using UnityEngine;
using Xunit;

// Job: force update: the version published in the back end's title data against the running build.
public class ForceUpdateTests
{
    // A two-digit part of the build (1.10.0) does not outweigh a newer published 2.0.0; title data
    // without the ForceUpdate key opens nothing and throws nothing.
    [Theory]
    [InlineData("2.0.0 true", true)]
    [InlineData(null, false)]
    public void ANewerPublishedVersionOpensTheUpdateCanvas(string published, bool opens)
    {
        var prefs = Path.Combine(Path.GetTempPath(), "forceupdate-" + Path.GetRandomFileName());
        var version = Application.version;
        Application.version = "1.10.0";
        try
        {
            var scene = GameScene.Build(prefs);
            scene.Out = TextWriter.Null;
            PlayFab.PlayFabClientAPI.TitleData.Remove("ForceUpdate");
            if (published != null) PlayFab.PlayFabClientAPI.TitleData["ForceUpdate"] = published;
            scene.Run("wait 1");
            Assert.Empty(PlayerLoop.Exceptions);
            Assert.Equal(opens, scene.Screen().ContainsKey("panel MyPlayFab.updateCanvasGroup"));
            Assert.False(scene.Screen().ContainsKey("panel MyPlayFab.updateCloseButton"));
        }
        finally
        {
            Application.version = version;
            File.Delete(prefs);
        }
    }
}
