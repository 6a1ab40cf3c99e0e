using UnityEngine;
using System.Collections.Generic;

namespace Root
{
    /// <summary>
    /// An enemy's route, one move after another in the order LevelInfo adds them, kept for the
    /// board to read. The first move starts where the enemy stands.
    /// </summary>
    public class Enemy
    {
        public List<(Vector2 from, Vector2 to, int time)> moves = new List<(Vector2 from, Vector2 to, int time)>();

        public void AddMove(Vector2 from, Vector2 to, int time)
        {
            moves.Add((from, to, time));
        }
    }
}
