/*
 * Checks that a shaken object stays within shake_intensity of its start for as many frames as the
 * intensity lasts at its decay rate, and then stops moving.
 */
using System;
using UnityEngine;
using Xunit;

public class ShakeTests
{
    [Fact]
    public void ShakeStaysWithinItsIntensityAndDiesOut()
    {
        var weapon = new GameObject("shaken");
        var shake = weapon.AddComponent<Shake>();
        var origin = new Vector3(1, 2, 3);
        weapon.transform.position = origin;

        shake.DoShake();
        for (var frame = 0; frame < shake.shake_intensity / shake.shake_decay; frame++)
        {
            weapon.SendMessage("Update");
            var p = weapon.transform.position;
            var distance = Math.Sqrt(Math.Pow(p.x - origin.x, 2) + Math.Pow(p.y - origin.y, 2) + Math.Pow(p.z - origin.z, 2));
            // The lower bound of 1e-9 requires a real move on every one of those frames.
            Assert.InRange(distance, 1e-9, shake.shake_intensity);
        }
        var still = weapon.transform.position;
        weapon.SendMessage("Update");

        Assert.Equal(still, weapon.transform.position);
    }
}
