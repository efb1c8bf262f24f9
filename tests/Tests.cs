/*
 * Runs a Scene through frames of held keys and checks how the player moves, which way it faces and
 * what it sets for Walk, and that the camera trails the player.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void Walking()
    {
        var scene = new Scene();
        var player = scene.Player.transform;
        scene.Frame("wd");
        // With w and d both held, one frame covers movementSpeed times deltaTime to 4 places, so a
        // diagonal is no faster than a single key.
        Assert.Equal(scene.Player.movementSpeed * Time.deltaTime, player.position.Length(), 4);
        Assert.True(Vector3.Transform(Vector3.UnitZ, player.rotation).X > 0);
        Assert.Equal(1, scene.Walk);
        var stopped = player.position;
        scene.Frame("");
        Assert.Equal(stopped, player.position);
        Assert.Equal(0, scene.Walk);
    }

    [Fact]
    public void Following()
    {
        var scene = new Scene();
        scene.Frame("d");
        Assert.Equal(0, Vector3.Distance(scene.Camera.transform.position, new Vector3(0.15f, 5, -7)), 4);
        var target = new Vector3(0.3f, 5, -7);
        // With the player stopped, the camera keeps closing in until its x settles at 0.3, twice
        // its 0.15 after the first frame.
        for (int i = 0; i < 30; i++) scene.Frame("");
        Assert.Equal(0, Vector3.Distance(scene.Camera.transform.position, target), 4);
    }
}
