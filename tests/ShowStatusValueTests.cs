/*
 * Checks the enemy header text built from power, name and current-over-max HP, and that the HUD
 * positioning pass writes it into OcUI_EnemyHeader only while OcGameMng reports the game in play.
 */
using System.Reflection;
using EnemyScouter;
using Oc;
using Oc.Data;
using Oc.Em;
using Oc.Hud;
using Oc.UI;
using Xunit;

public class ShowStatusValueTests
{
    /// <summary>
    /// Calls the private Start through reflection once, before any test runs. The stub
    /// GetNameString returns only the name and the stub UpdateScreenPointChecker is empty, so the
    /// expected text can only appear after Start has run.
    /// </summary>
    static ShowStatusValueTests() =>
        typeof(ShowStatusValue).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new ShowStatusValue(), null);

    /// <summary>
    /// Strength 7, name Slime and HP 9 of 10 give the expected "[PWR:7] Slime HP[9/10]".
    /// </summary>
    static OcEm Enemy() => new OcEm { Strength = 7, SoEmData = new SoEmData { Name = "Slime" }, Health = new Health { HP = 9, MaxHP = 10 } };

    [Fact]
    public void LabelShowsPowerNameAndHp() =>
        Assert.Equal("[PWR:7] Slime HP[9/10]", new OcEnemyHeader(Enemy()).GetNameString());

    [Fact]
    public void PositioningPassRefreshesOnlyEnemyHeadersInGame()
    {
        var enemy = Enemy();
        var label = new OcUI_EnemyHeader { _owner = new OcEnemyHeader(enemy) };
        SingletonMonoBehaviour<OcGameMng>.Inst = new OcGameMng();
        label.UpdateScreenPointChecker();
        // A new OcGameMng has IsInGame false, so this pass leaves Text null.
        Assert.Null(label.Text);

        SingletonMonoBehaviour<OcGameMng>.Inst.IsInGame = true;
        enemy.Health.HP = 4;
        label.UpdateScreenPointChecker();
        Assert.Equal("[PWR:7] Slime HP[4/10]", label.Text);

        // An element that is not an enemy header goes through the same pass. With no assertion,
        // the test only requires that this does not throw.
        new HudTrackerElement { _owner = label._owner }.UpdateScreenPointChecker();
    }
}
