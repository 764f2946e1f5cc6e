/*
 * Runs the example scene with given screen and text sizes, then checks the label size, the
 * rectangle a shot reads, and that the battle state skips repeated values.
 */
using UniRx;
using UnityEngine;
using Xunit;
public class Tests {
    [Fact]
    public void LabelFitsItsText () {
        Scene.Main ("1080 1920 300".Split ());
        Assert.Equal (302, Scene.label.sizeDelta.x);
        Scene.label.GetComponent<AdjustRectWithText> ().CheckBound (true);
        Assert.Equal (2, Scene.label.sizeDelta.y);
        // Each Main call replaces the static fields, so these asserts see only the second run's
        // objects.
        Scene.Main ("400 1000 900".Split ());
        Assert.Equal (192, Scene.label.sizeDelta.x);
    }
    [Fact]
    public void ShotSavesTheSquareAboveTheFinder () {
        Scene.Main ("1080 1920 300".Split ());
        Assert.Equal (new Rect (0, 520, 1080, 1080), Scene.photo.readRect);
        Assert.True (Scene.shot.rootCanvas.enabled);
        Scene.Main ("1920 1080 300".Split ());
        Assert.Equal (new Rect (520, 200, 880, 880), Scene.photo.readRect);
    }
    [Fact]
    public void BattleStateSkipsRepeats () {
        BattleStateReactiveProperty state = new (BattleState.Ready);
        string seen = "";
        state.Subscribe (value => seen += value + " ");
        state.Value = BattleState.Battle;
        // The test expects no second emission for the same value, so seen holds each state once.
        state.Value = BattleState.Battle;
        Assert.Equal ("Ready Battle ", seen);
    }
}
