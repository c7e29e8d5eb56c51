/*
 * Each test builds a Scene from a string of camera flags, may send key frames through Frame, and
 * then checks only the start or the end of ToString, so the camera flags and the tracer velocity
 * are asserted apart.
 */
using Xunit;

public class SceneTests
{
    [Theory]
    [InlineData("0110", "0100")]
    [InlineData("0000", "1000")]
    public void StartKeepsOneCameraActive(string inspector, string active) =>
        Assert.StartsWith($"cameras {active},", new Scene(inspector).ToString());

    [Fact]
    public void NumberKeysSwitchToCamerasOneToTen()
    {
        var scene = new Scene("1000000000");
        for (var camera = 0; camera < 10; camera++)
        {
            foreach (var row in new[] { "Alpha", "Keypad" })
            {
                // The key digit is (camera + 1) % 10, so index 9 sends Alpha0 or Keypad0 and
                // expects the tenth camera.
                scene.Frame(row + (camera + 1) % 10);
                // The expected flags hold a single 1 at the camera index; camera 2 gives
                // 0010000000.
                Assert.StartsWith($"cameras {new string('0', camera)}1{new string('0', 9 - camera)},", scene.ToString());
            }
        }
    }

    [Fact]
    public void NumberPastTheListGivesTheLastCamera()
    {
        var scene = new Scene("0110");
        // Alpha9 names camera nine, but only four exist, so the last camera is expected.
        scene.Frame("Alpha9");
        Assert.StartsWith("cameras 0001,", scene.ToString());
    }

    [Fact]
    public void TracerStartsAlongForward() =>
        Assert.EndsWith("velocity (0.00, 0.00, 5.00)", new Scene("1").ToString());

    [Theory]
    [InlineData("LeftArrow", "(-5.00, 0.00, 0.00)")]
    [InlineData("RightArrow", "(5.00, 0.00, 0.00)")]
    [InlineData("LeftArrow+RightArrow", "(-5.00, 0.00, 0.00)")]
    [InlineData("Alpha1", "(0.00, 0.00, 5.00)")]
    public void ArrowsTurnTheTracer(string keys, string velocity)
    {
        var scene = new Scene("1");
        scene.Frame(keys);
        Assert.EndsWith($"velocity {velocity}", scene.ToString());
    }
}
