using UnityEngine;

namespace Root
{
    /// <summary>
    /// Sits on "BoardManager" in the Board scene. Once the scene has loaded, UIController calls
    /// LoadLevel, which sets the camera and lays out the level's cells and enemies as sprites.
    /// </summary>
    public class BoardController : MonoBehaviour
    {
        // 格子大小
        public float cellSize = 1.5f;

        public void LoadLevel(int levelID)
        {
            // InitData returns null for an id out of range, such as a negative one.
            LevelInfo levelInfo = LevelInfo.InitData(levelID);
            if (levelInfo == null)
            {
                Debug.LogWarning("关卡数据未配置");
                return;
            }
            Camera camera = Camera.main;
            camera.orthographicSize = levelInfo.cameraSize;
            camera.transform.position = levelInfo.cameraPosition;
            for (int x = 0; x < levelInfo.board.GetLength(0); x++)
            {
                for (int y = 0; y < levelInfo.board.GetLength(1); y++)
                {
                    if (levelInfo.board[x, y] != 0)
                        AddSprite("cell_" + levelInfo.board[x, y], levelInfo.zeropos, x, y);
                }
            }
            // 敌人
            foreach (Enemy enemy in levelInfo.enemys)
            {
                AddSprite("enemy", levelInfo.zeropos, enemy.moves[0].from.x, enemy.moves[0].from.y);
            }
        }

        private void AddSprite(string sprite, Vector3 zeropos, float x, float y)
        {
            GameObject cell = new GameObject(sprite);
            cell.transform.position = zeropos + new Vector3(x, y, 0) * cellSize;
            cell.AddComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(sprite);
        }
    }
}
