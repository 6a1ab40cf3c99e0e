/*
 * Checks LevelInfo.InitData's level data and RootLine's growth, the latter by stepping frames
 * through Host.Frame. Tests run one at a time, as the assembly attribute below asks, because the
 * stub world is static: GameObject.live and the active scene are shared by every test.
 */
using Root;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LevelTests
{
    [Fact]
    public void InitDataBuildsEachLayoutOnceAndNullOutOfRange()
    {
        LevelInfo level0 = LevelInfo.InitData(0);
        Assert.Equal(2, level0.board[(int)level0.start.x, (int)level0.start.y]);
        LevelInfo level4 = LevelInfo.InitData(4);
        Assert.Equal(7, level4.cameraSize);
        Assert.Equal(new Vector2(3, 0), Assert.Single(level4.enemys).moves[0].from);
        // Asking for a level again gives the same object, so InitData keeps each level it has
        // built.
        Assert.Same(level4, LevelInfo.InitData(4));
        Assert.Null(LevelInfo.InitData(8));
        Assert.Null(LevelInfo.InitData(-1));
        // Each enemy's move starts where its last one ended.
        for (int i = 0; i < LevelInfo.LevelCount; i++)
            foreach (Enemy enemy in LevelInfo.InitData(i).enemys)
                for (int m = 1; m < enemy.moves.Count; m++)
                    Assert.Equal(enemy.moves[m - 1].to, enemy.moves[m].from);
    }

    [Fact]
    public void RootLineGrowsThenThickensAfterEndGrow()
    {
        Host.Reset();
        // Inactive while its fields are set, as a prefab's are before Awake.
        GameObject root = new GameObject("Root");
        root.SetActive(false);
        LineRenderer line = root.AddComponent<LineRenderer>();
        RootLine rootLine = root.AddComponent<RootLine>();
        rootLine.GrowTime = 4;
        rootLine.width = 1;
        // Setting it active runs RootLine's Awake now, after GrowTime and width are set.
        root.SetActive(true);

        rootLine.StartGrow(new Vector3(0, 0, 0), new Vector3(3, 0, 0), true);
        Host.Frame();
        Host.Frame();
        // With GrowTime 4, two frames leave point 3 halfway to (3, 0, 0).
        Assert.Equal(new Vector3(1.5f, 0, 0), line.GetPosition(3));
        Assert.Equal(0.5f, line.startWidth);
        Assert.Equal(0f, line.endWidth);

        // Thickening waits for the last two frames of growth.
        rootLine.EndGrow();
        for (int i = 0; i < 5; i++)
            Host.Frame();
        Assert.Equal(0.75f, line.endWidth);
        Host.Frame();
        Assert.Equal(1f, line.endWidth);
        Assert.False(rootLine.getNew());
    }
}
