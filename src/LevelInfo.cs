/*
 * Holds the fixed data for each game level and hands it out through the static InitData: a grid of
 * cell codes, a start cell, an offset vector, resource counts and two thresholds, camera settings
 * and a list of Enemy paths. InitData builds a level's object from hard-coded assignments the
 * first time its index is asked for, keeps it in a static array, and returns that same object on
 * every later call for that index. Indexes below zero or at LevelCount and above return null. The
 * cached object is shared, so any change a caller makes to its board, resource array or enemy list
 * is seen by every later InitData call for that index.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Root
{
    public class LevelInfo
    {
        // 0：空，1：可通过，2：终点，3：可通过水源，4：可通过营养，5：禁止
        public int[,] board;
        /// <summary>
        /// Set per level next to the board size and never read in this class; a larger first board
        /// dimension goes with a more negative x, from -3 for level 0 (first dimension 5) to -6.5
        /// for levels 6 and 7 (first dimension 9).
        /// </summary>
        public Vector3 zeropos;
        /// <summary>
        /// A cell given as (first board index, second board index), stored as floats. In every
        /// level defined below it is the one cell coded 2; for example, level 0 starts at (2,3),
        /// and board[2,3] = 2 there.
        /// </summary>
        public Vector2 start;
        // 各种营养的数量
        public int[] resource = new int[5];
        // 敌人
        public List<Enemy> enemys = new List<Enemy>();
        // 相机大小
        public float cameraSize = 6;
        // 相机位置
        public Vector3 cameraPosition = new Vector3(0, 0, -10);
        /// <summary>
        /// Set to 3 in every level below; this class only stores it.
        /// </summary>
        public int ResourceNeedToSuccess;
        /// <summary>
        /// Set to 2 in every level below, always one less than ResourceNeedToSuccess.
        /// </summary>
        public int ResourceNeedToFinish;
        /// <summary>
        /// The cache array below is sized from this value once, when the type is initialized.
        /// Adding a level therefore needs both a larger starting value here and a matching case in
        /// InitData's switch.
        /// </summary>
        public static int LevelCount = 8;
        /// <summary>
        /// Lazily filled cache with one slot per level index; a null slot means that level has not
        /// been built yet.
        /// </summary>
        private static LevelInfo[] _levelInfos = new LevelInfo[LevelCount];
        /// <summary>
        /// Returns the LevelInfo for index, building it on the first request and returning the
        /// cached object afterwards. For example, InitData(3) builds level 3 once, and a second
        /// InitData(3) returns the same object without running the switch. InitData(8) or
        /// InitData(-1) returns null and leaves the cache untouched.
        /// </summary>
        public static LevelInfo InitData(int index)
        {
            if (index >= LevelCount || index < 0)
            {
                return null;
            }
            // Only the first call for an index runs the switch. Later calls go straight to the
            // return, so edits made to the returned object persist across calls.
            if (_levelInfos[index] == null)
            {
                // Each case builds a complete level in a local variable, stores it in its own slot
                // and breaks. Cases exist for every index from 0 to 7, so a valid index always
                // leaves its slot filled.
                switch (index)
                {
                    case 0:
                        {
                            // Level 0: a 5 by 4 grid with 6 in resource[0] and no enemies. The
                            // initializer replaces the field's default resource array with a fresh
                            // int[5] of zeros. Cells not written below stay 0, the int default.
                            LevelInfo levelInfo = new LevelInfo
                            {
                                board = new int[5, 4],
                                zeropos = new Vector3(-3f, -2.5f, 0),
                                resource = new int[5],
                                start = new Vector2(2, 3)
                            };
                            // Cells are written as board[first, second]. This one is already 0 by
                            // default, so writing it changes nothing.
                            levelInfo.board[0, 0] = 0;
                            levelInfo.board[0, 1] = 1;
                            levelInfo.board[0, 2] = 1;
                            levelInfo.board[0, 3] = 0;
                            levelInfo.board[1, 0] = 0;
                            // Read along the first index, the level 0 grid holds 0,1,1,0 at index
                            // 0; then 0,5,1,1; then 1,1,1,2; then 0,5,1,1; and 0,1,5,0 at index 4.
                            levelInfo.board[1, 1] = 5;
                            levelInfo.board[1, 2] = 1;
                            levelInfo.board[1, 3] = 1;
                            levelInfo.board[2, 0] = 1;
                            levelInfo.board[2, 1] = 1;
                            levelInfo.board[2, 2] = 1;
                            // The only code-2 cell in this level, at the same position as start
                            // (2,3).
                            levelInfo.board[2, 3] = 2;
                            levelInfo.board[3, 0] = 0;
                            levelInfo.board[3, 1] = 5;
                            levelInfo.board[3, 2] = 1;
                            levelInfo.board[3, 3] = 1;
                            // board[4,0] and board[4,3] are never written, so they keep the
                            // default 0.
                            levelInfo.board[4, 1] = 1;
                            levelInfo.board[4, 2] = 5;
                            // 营养液
                            levelInfo.resource[0] = 6;
                            // Every level sets only resource[0] and leaves indexes 1 to 4 at 0.
                            // The value rises from 6 here to 9, 13 and then 18 in later levels,
                            // while these two thresholds stay 2 and 3 throughout.
                            levelInfo.ResourceNeedToFinish = 2;
                            levelInfo.ResourceNeedToSuccess = 3;
                            // Storing the object in its slot is what makes later calls for this
                            // index return this same object.
                            _levelInfos[0] = levelInfo;
                            break;
                        }

                    case 1:
                        {
                            // Level 1: a 7 by 4 grid, start (3,3) on its code-2 cell, 9 in
                            // resource[0] and no enemies.
                            LevelInfo levelInfo = new LevelInfo
                            {
                                board = new int[7, 4],
                                zeropos = new Vector3(-5, -2f, 0),
                                resource = new int[5],
                                start = new Vector2(3, 3)
                            };
                            // Index 0 and index 6 each get only one written cell, coded 5, at
                            // second index 1. Every other cell at those two indexes stays 0.
                            levelInfo.board[0, 1] = 5;
                            levelInfo.board[1, 1] = 1;
                            levelInfo.board[1, 2] = 1;
                            levelInfo.board[2, 0] = 5;
                            levelInfo.board[2, 1] = 1;
                            levelInfo.board[2, 2] = 1;
                            levelInfo.board[3, 0] = 1;
                            levelInfo.board[3, 1] = 1;
                            levelInfo.board[3, 2] = 1;
                            levelInfo.board[3, 3] = 2;
                            levelInfo.board[4, 0] = 1;
                            levelInfo.board[4, 1] = 1;
                            levelInfo.board[4, 2] = 1;
                            levelInfo.board[5, 1] = 1;
                            levelInfo.board[5, 2] = 1;
                            levelInfo.board[6, 1] = 5;
                            // 营养液
                            levelInfo.resource[0] = 9;
                            levelInfo.ResourceNeedToFinish = 2;
                            levelInfo.ResourceNeedToSuccess = 3;
                            _levelInfos[1] = levelInfo;
                            break;
                        }
                    case 2:
                        {
                            // Level 2: an 8 by 5 grid, start (4,4) on its code-2 cell, and no
                            // enemies. This is the first level with code-4 cells, eight in all.
                            LevelInfo levelInfo = new LevelInfo
                            {
                                board = new int[8, 5],
                                zeropos = new Vector3(-6, -3.5f, 0),
                                resource = new int[5],
                                start = new Vector2(4, 4)
                            };
                            // No cell at first index 0 is written, so that whole line of the grid
                            // stays 0.
                            levelInfo.board[1, 2] = 4;
                            levelInfo.board[1, 3] = 5;
                            levelInfo.board[1, 4] = 4;
                            levelInfo.board[2, 1] = 1;
                            levelInfo.board[2, 2] = 1;
                            levelInfo.board[2, 3] = 1;
                            levelInfo.board[2, 4] = 4;
                            levelInfo.board[3, 1] = 4;
                            levelInfo.board[3, 2] = 1;
                            levelInfo.board[3, 3] = 1;
                            levelInfo.board[3, 4] = 1;
                            levelInfo.board[4, 0] = 1;
                            levelInfo.board[4, 1] = 5;
                            levelInfo.board[4, 2] = 1;
                            levelInfo.board[4, 3] = 1;
                            // The single code-2 cell, matching start (4,4).
                            levelInfo.board[4, 4] = 2;
                            levelInfo.board[5, 1] = 4;
                            levelInfo.board[5, 2] = 1;
                            levelInfo.board[5, 3] = 1;
                            levelInfo.board[5, 4] = 1;
                            levelInfo.board[6, 1] = 1;
                            levelInfo.board[6, 2] = 4;
                            levelInfo.board[6, 3] = 5;
                            levelInfo.board[6, 4] = 4;
                            levelInfo.board[7, 2] = 1;
                            levelInfo.board[7, 3] = 4;
                            levelInfo.board[7, 4] = 1;
                            // 营养液
                            levelInfo.resource[0] = 9;
                            levelInfo.ResourceNeedToFinish = 2;
                            levelInfo.ResourceNeedToSuccess = 3;
                            _levelInfos[2] = levelInfo;
                            break;
                        }
                    case 3:
                        {
                            // Level 3: a 7 by 6 grid, start (3,5) on its code-2 cell, resource[0]
                            // still 9, and still no enemies. It has seven code-4 cells and three
                            // code-5 cells.
                            LevelInfo levelInfo = new LevelInfo
                            {
                                board = new int[7, 6],
                                zeropos = new Vector3(-5, -3.2f, 0),
                                resource = new int[5],
                                start = new Vector2(3, 5)
                            };
                            levelInfo.board[0, 1] = 1;
                            levelInfo.board[0, 2] = 4;
                            levelInfo.board[1, 1] = 4;
                            levelInfo.board[1, 2] = 5;
                            levelInfo.board[1, 3] = 1;
                            levelInfo.board[1, 4] = 1;
                            levelInfo.board[2, 0] = 1;
                            levelInfo.board[2, 1] = 1;
                            levelInfo.board[2, 2] = 4;
                            levelInfo.board[2, 3] = 1;
                            levelInfo.board[2, 4] = 4;
                            levelInfo.board[3, 0] = 1;
                            levelInfo.board[3, 1] = 1;
                            levelInfo.board[3, 2] = 4;
                            levelInfo.board[3, 3] = 1;
                            levelInfo.board[3, 4] = 1;
                            // The code-2 cell sits at the last second index, 5, like the start
                            // cells of levels 0 to 5.
                            levelInfo.board[3, 5] = 2;
                            levelInfo.board[4, 0] = 5;
                            levelInfo.board[4, 1] = 1;
                            levelInfo.board[4, 2] = 1;
                            levelInfo.board[4, 3] = 1;
                            levelInfo.board[4, 4] = 1;
                            levelInfo.board[5, 1] = 4;
                            levelInfo.board[5, 2] = 1;
                            levelInfo.board[5, 3] = 5;
                            levelInfo.board[5, 4] = 1;
                            levelInfo.board[6, 1] = 4;
                            levelInfo.board[6, 2] = 1;
                            // 营养液
                            levelInfo.resource[0] = 9;
                            levelInfo.ResourceNeedToFinish = 2;
                            levelInfo.ResourceNeedToSuccess = 3;
                            _levelInfos[3] = levelInfo;
                            break;
                        }
                    case 4:
                        {
                            // Level 4: a 7 by 7 grid with start (3,6). cameraSize is raised from
                            // the default 6 to 7, the first level to override it, while
                            // cameraPosition keeps its field default.
                            LevelInfo levelInfo = new LevelInfo
                            {
                                board = new int[7, 7],
                                zeropos = new Vector3(-5, -4.3f, 0),
                                resource = new int[5],
                                start = new Vector2(3, 6),
                                cameraSize = 7
                            };
                            levelInfo.board[0, 0] = 5;
                            levelInfo.board[0, 1] = 1;
                            levelInfo.board[0, 2] = 5;
                            levelInfo.board[1, 0] = 4;
                            levelInfo.board[1, 1] = 1;
                            // This repeats the value written on the line above, so board[1,1]
                            // stays 1.
                            levelInfo.board[1, 1] = 1;
                            levelInfo.board[1, 2] = 1;
                            levelInfo.board[1, 3] = 1;
                            levelInfo.board[1, 4] = 4;
                            levelInfo.board[1, 5] = 1;
                            levelInfo.board[2, 0] = 1;
                            levelInfo.board[2, 1] = 1;
                            levelInfo.board[2, 2] = 1;
                            levelInfo.board[2, 3] = 1;
                            levelInfo.board[2, 4] = 4;
                            levelInfo.board[2, 5] = 1;
                            // The only code-3 cell of this level, and the first cell of this
                            // level's single enemy path.
                            levelInfo.board[3, 0] = 3;
                            levelInfo.board[3, 1] = 1;
                            levelInfo.board[3, 2] = 1;
                            levelInfo.board[3, 3] = 1;
                            levelInfo.board[3, 4] = 1;
                            levelInfo.board[3, 5] = 1;
                            levelInfo.board[3, 6] = 2;
                            levelInfo.board[4, 0] = 1;
                            levelInfo.board[4, 1] = 1;
                            levelInfo.board[4, 2] = 1;
                            levelInfo.board[4, 3] = 1;
                            levelInfo.board[4, 4] = 1;
                            levelInfo.board[4, 5] = 1;
                            levelInfo.board[5, 0] = 4;
                            levelInfo.board[5, 1] = 5;
                            levelInfo.board[5, 2] = 1;
                            levelInfo.board[5, 3] = 4;
                            levelInfo.board[5, 4] = 1;
                            levelInfo.board[5, 5] = 1;
                            levelInfo.board[6, 0] = 4;
                            levelInfo.board[6, 1] = 1;
                            levelInfo.board[6, 2] = 4;
                            // 敌人
                            {
                                // Each AddMove call passes two cells in board coordinates and a
                                // number. The first cell of each call equals the second cell of
                                // the call before, so the path runs (3,0), (3,1), (3,2), and the
                                // number rises by 5 per call. Every enemy in these levels begins
                                // on a code-3 cell and chains its calls this way.
                                Enemy enemy = new Enemy();
                                enemy.AddMove(new Vector2(3, 0), new Vector2(3, 1), 5);
                                enemy.AddMove(new Vector2(3, 1), new Vector2(3, 2), 10);
                                // The enemy list comes from the field initializer, which the
                                // object initializer above does not replace, so it starts empty
                                // here.
                                levelInfo.enemys.Add(enemy);
                            }
                            // 营养液
                            levelInfo.resource[0] = 13;
                            levelInfo.ResourceNeedToFinish = 2;
                            levelInfo.ResourceNeedToSuccess = 3;
                            _levelInfos[4] = levelInfo;
                            break;
                        }
                    case 5:
                        {
                            // Level 5: the same 7 by 7 size and start (3,6) as level 4, but with
                            // zeropos y at -4.65 and cameraSize left at the default 6.
                            LevelInfo levelInfo = new LevelInfo
                            {
                                board = new int[7, 7],
                                zeropos = new Vector3(-5, -4.65f, 0),
                                resource = new int[5],
                                start = new Vector2(3, 6)
                            };
                            levelInfo.board[0, 1] = 5;
                            levelInfo.board[0, 2] = 1;
                            // One of three code-3 cells in this level, at (0,3), (3,1) and (6,3).
                            // Each is the first cell of exactly one enemy below.
                            levelInfo.board[0, 3] = 3;
                            levelInfo.board[0, 4] = 1;
                            levelInfo.board[1, 1] = 1;
                            levelInfo.board[1, 2] = 1;
                            levelInfo.board[1, 3] = 1;
                            levelInfo.board[1, 4] = 1;
                            levelInfo.board[1, 5] = 1;
                            levelInfo.board[2, 0] = 1;
                            levelInfo.board[2, 1] = 1;
                            levelInfo.board[2, 2] = 1;
                            levelInfo.board[2, 3] = 1;
                            levelInfo.board[2, 4] = 1;
                            levelInfo.board[2, 5] = 1;
                            levelInfo.board[3, 1] = 3;
                            levelInfo.board[3, 2] = 1;
                            levelInfo.board[3, 3] = 5;
                            levelInfo.board[3, 4] = 1;
                            levelInfo.board[3, 5] = 1;
                            levelInfo.board[3, 6] = 2;
                            levelInfo.board[4, 0] = 1;
                            levelInfo.board[4, 1] = 1;
                            levelInfo.board[4, 2] = 1;
                            levelInfo.board[4, 3] = 1;
                            levelInfo.board[4, 4] = 1;
                            levelInfo.board[4, 5] = 1;
                            levelInfo.board[5, 1] = 1;
                            levelInfo.board[5, 2] = 1;
                            levelInfo.board[5, 3] = 1;
                            levelInfo.board[5, 4] = 1;
                            levelInfo.board[5, 5] = 1;
                            levelInfo.board[6, 1] = 5;
                            levelInfo.board[6, 2] = 1;
                            levelInfo.board[6, 3] = 3;
                            levelInfo.board[6, 4] = 1;
                            // 敌人
                            {
                                // This first enemy's last call runs from (1,3) to (2,2), changing
                                // both indexes at once, so consecutive cells need not share a
                                // side.
                                Enemy enemy = new Enemy();
                                enemy.AddMove(new Vector2(0, 3), new Vector2(1, 3), 5);
                                enemy.AddMove(new Vector2(1, 3), new Vector2(2, 2), 10);
                                levelInfo.enemys.Add(enemy);
                            }
                            {
                                Enemy enemy = new Enemy();
                                enemy.AddMove(new Vector2(3, 1), new Vector2(3, 2), 5);
                                enemy.AddMove(new Vector2(3, 2), new Vector2(3, 3), 10);
                                levelInfo.enemys.Add(enemy);
                            }
                            {
                                // Mirrors the first enemy across the first index by mapping x to 6
                                // - x: (0,3) becomes (6,3), (1,3) becomes (5,3) and (2,2) becomes
                                // (4,2).
                                Enemy enemy = new Enemy();
                                enemy.AddMove(new Vector2(6, 3), new Vector2(5, 3), 5);
                                enemy.AddMove(new Vector2(5, 3), new Vector2(4, 2), 10);
                                levelInfo.enemys.Add(enemy);
                            }
                            // 营养液
                            levelInfo.resource[0] = 13;
                            levelInfo.ResourceNeedToFinish = 2;
                            levelInfo.ResourceNeedToSuccess = 3;
                            _levelInfos[5] = levelInfo;
                            break;
                        }
                    case 6:
                        {
                            // Level 6: a 9 by 8 grid with cameraSize 8. Start (4,6) is on the
                            // code-2 cell but not at the last second index, which here is 7.
                            LevelInfo levelInfo = new LevelInfo
                            {
                                board = new int[9, 8],
                                zeropos = new Vector3(-6.5f, -6f, 0),
                                resource = new int[5],
                                start = new Vector2(4, 6),
                                cameraSize = 8
                            };
                            levelInfo.board[0, 1] = 4;
                            levelInfo.board[0, 2] = 1;
                            levelInfo.board[0, 3] = 1;
                            levelInfo.board[0, 4] = 1;
                            levelInfo.board[0, 5] = 5;
                            levelInfo.board[0, 6] = 1;
                            levelInfo.board[1, 1] = 1;
                            levelInfo.board[1, 2] = 1;
                            levelInfo.board[1, 3] = 1;
                            levelInfo.board[1, 4] = 1;
                            levelInfo.board[1, 5] = 1;
                            levelInfo.board[1, 6] = 4;
                            levelInfo.board[1, 7] = 1;
                            levelInfo.board[2, 0] = 5;
                            levelInfo.board[2, 1] = 1;
                            levelInfo.board[2, 2] = 1;
                            levelInfo.board[2, 3] = 1;
                            levelInfo.board[2, 4] = 1;
                            levelInfo.board[2, 5] = 1;
                            levelInfo.board[2, 6] = 1;
                            // The code-3 cells are at (2,7), (4,3) and (6,7), and each one starts
                            // one enemy path below.
                            levelInfo.board[2, 7] = 3;
                            levelInfo.board[3, 1] = 1;
                            levelInfo.board[3, 2] = 1;
                            levelInfo.board[3, 3] = 1;
                            levelInfo.board[3, 4] = 4;
                            levelInfo.board[3, 5] = 1;
                            levelInfo.board[3, 6] = 1;
                            levelInfo.board[3, 7] = 4;
                            levelInfo.board[4, 0] = 1;
                            levelInfo.board[4, 1] = 1;
                            levelInfo.board[4, 2] = 1;
                            levelInfo.board[4, 3] = 3;
                            levelInfo.board[4, 4] = 1;
                            levelInfo.board[4, 5] = 1;
                            levelInfo.board[4, 6] = 2;
                            levelInfo.board[5, 1] = 1;
                            levelInfo.board[5, 2] = 1;
                            levelInfo.board[5, 3] = 1;
                            levelInfo.board[5, 4] = 1;
                            levelInfo.board[5, 5] = 1;
                            levelInfo.board[5, 6] = 1;
                            levelInfo.board[5, 7] = 4;
                            levelInfo.board[6, 0] = 4;
                            levelInfo.board[6, 1] = 1;
                            levelInfo.board[6, 2] = 1;
                            levelInfo.board[6, 3] = 1;
                            levelInfo.board[6, 4] = 1;
                            levelInfo.board[6, 5] = 1;
                            levelInfo.board[6, 6] = 1;
                            levelInfo.board[6, 7] = 3;
                            levelInfo.board[7, 1] = 1;
                            levelInfo.board[7, 2] = 1;
                            levelInfo.board[7, 3] = 1;
                            levelInfo.board[7, 4] = 1;
                            levelInfo.board[7, 5] = 1;
                            levelInfo.board[7, 6] = 4;
                            levelInfo.board[7, 7] = 1;
                            levelInfo.board[8, 1] = 1;
                            levelInfo.board[8, 2] = 5;
                            levelInfo.board[8, 3] = 1;
                            levelInfo.board[8, 4] = 4;
                            levelInfo.board[8, 5] = 1;
                            levelInfo.board[8, 6] = 1;
                            // 敌人
                            {
                                // From this level on, each enemy makes three calls, with numbers
                                // 5, 10 and 15. The last call steps to a cell that differs in the
                                // first index, here (2,5) to (3,5).
                                Enemy enemy = new Enemy();
                                enemy.AddMove(new Vector2(2, 7), new Vector2(2, 6), 5);
                                enemy.AddMove(new Vector2(2, 6), new Vector2(2, 5), 10);
                                enemy.AddMove(new Vector2(2, 5), new Vector2(3, 5), 15);
                                levelInfo.enemys.Add(enemy);
                            }
                            {
                                Enemy enemy = new Enemy();
                                enemy.AddMove(new Vector2(4, 3), new Vector2(4, 2), 5);
                                enemy.AddMove(new Vector2(4, 2), new Vector2(4, 1), 10);
                                enemy.AddMove(new Vector2(4, 1), new Vector2(3, 2), 15);
                                levelInfo.enemys.Add(enemy);
                            }
                            {
                                // Mirrors the first enemy by mapping x to 8 - x: (2,7), (2,6),
                                // (2,5), (3,5) becomes (6,7), (6,6), (6,5), (5,5).
                                Enemy enemy = new Enemy();
                                enemy.AddMove(new Vector2(6, 7), new Vector2(6, 6), 5);
                                enemy.AddMove(new Vector2(6, 6), new Vector2(6, 5), 10);
                                enemy.AddMove(new Vector2(6, 5), new Vector2(5, 5), 15);
                                levelInfo.enemys.Add(enemy);
                            }
                            // 营养液
                            levelInfo.resource[0] = 18;
                            levelInfo.ResourceNeedToFinish = 2;
                            levelInfo.ResourceNeedToSuccess = 3;
                            _levelInfos[6] = levelInfo;
                            break;
                        }
                    case 7:
                        {
                            // Level 7: the same size, start (4,6) and cameraSize 8 as level 6,
                            // with zeropos y at -5.9 instead of -6.
                            LevelInfo levelInfo = new LevelInfo
                            {
                                board = new int[9, 8],
                                zeropos = new Vector3(-6.5f, -5.9f, 0),
                                resource = new int[5],
                                start = new Vector2(4, 6),
                                cameraSize = 8
                            };
                            levelInfo.board[0, 0] = 1;
                            levelInfo.board[0, 1] = 1;
                            levelInfo.board[0, 2] = 5;
                            levelInfo.board[0, 3] = 1;
                            levelInfo.board[0, 4] = 1;
                            levelInfo.board[0, 5] = 1;
                            levelInfo.board[0, 6] = 1;
                            levelInfo.board[0, 7] = 4;
                            // The code-3 cells are at (1,1), (2,6) and (7,7), and each one starts
                            // one enemy below.
                            levelInfo.board[1, 1] = 3;
                            levelInfo.board[1, 2] = 1;
                            levelInfo.board[1, 3] = 1;
                            levelInfo.board[1, 4] = 1;
                            levelInfo.board[1, 5] = 4;
                            levelInfo.board[1, 6] = 1;
                            levelInfo.board[1, 7] = 1;
                            levelInfo.board[2, 0] = 1;
                            levelInfo.board[2, 1] = 1;
                            levelInfo.board[2, 2] = 4;
                            levelInfo.board[2, 3] = 1;
                            levelInfo.board[2, 4] = 1;
                            levelInfo.board[2, 5] = 1;
                            levelInfo.board[2, 6] = 3;
                            levelInfo.board[2, 7] = 1;
                            levelInfo.board[3, 1] = 4;
                            levelInfo.board[3, 2] = 1;
                            levelInfo.board[3, 3] = 1;
                            levelInfo.board[3, 4] = 1;
                            levelInfo.board[3, 5] = 1;
                            levelInfo.board[3, 6] = 1;
                            levelInfo.board[3, 7] = 1;
                            levelInfo.board[4, 0] = 1;
                            levelInfo.board[4, 1] = 1;
                            levelInfo.board[4, 2] = 1;
                            levelInfo.board[4, 3] = 1;
                            levelInfo.board[4, 4] = 1;
                            levelInfo.board[4, 5] = 1;
                            levelInfo.board[4, 6] = 2;
                            levelInfo.board[5, 1] = 1;
                            levelInfo.board[5, 2] = 1;
                            levelInfo.board[5, 3] = 4;
                            levelInfo.board[5, 4] = 1;
                            levelInfo.board[5, 5] = 1;
                            levelInfo.board[5, 6] = 1;
                            levelInfo.board[5, 7] = 1;
                            levelInfo.board[6, 0] = 1;
                            levelInfo.board[6, 1] = 4;
                            levelInfo.board[6, 2] = 1;
                            levelInfo.board[6, 3] = 1;
                            levelInfo.board[6, 4] = 1;
                            levelInfo.board[6, 5] = 1;
                            levelInfo.board[6, 6] = 1;
                            levelInfo.board[6, 7] = 1;
                            levelInfo.board[7, 1] = 1;
                            levelInfo.board[7, 2] = 1;
                            levelInfo.board[7, 3] = 1;
                            levelInfo.board[7, 4] = 1;
                            levelInfo.board[7, 5] = 5;
                            levelInfo.board[7, 6] = 1;
                            levelInfo.board[7, 7] = 3;
                            levelInfo.board[8, 0] = 5;
                            levelInfo.board[8, 1] = 1;
                            levelInfo.board[8, 2] = 1;
                            levelInfo.board[8, 3] = 1;
                            levelInfo.board[8, 4] = 1;
                            levelInfo.board[8, 5] = 1;
                            levelInfo.board[8, 6] = 1;
                            levelInfo.board[8, 7] = 4;
                            // 敌人
                            {
                                // Unlike in level 6, these enemies are not mirror pairs. This one
                                // ends with a change in both indexes, from (1,3) to (0,2).
                                Enemy enemy = new Enemy();
                                enemy.AddMove(new Vector2(1, 1), new Vector2(1, 2), 5);
                                enemy.AddMove(new Vector2(1, 2), new Vector2(1, 3), 10);
                                enemy.AddMove(new Vector2(1, 3), new Vector2(0, 2), 15);
                                levelInfo.enemys.Add(enemy);
                            }
                            {
                                Enemy enemy = new Enemy();
                                enemy.AddMove(new Vector2(2, 6), new Vector2(2, 5), 5);
                                enemy.AddMove(new Vector2(2, 5), new Vector2(2, 4), 10);
                                enemy.AddMove(new Vector2(2, 4), new Vector2(3, 4), 15);
                                levelInfo.enemys.Add(enemy);
                            }
                            {
                                Enemy enemy = new Enemy();
                                // This path ends with a change in both indexes, from (7,5) to
                                // (6,4), while the second enemy's last call changes only the first
                                // index.
                                enemy.AddMove(new Vector2(7, 7), new Vector2(7, 6), 5);
                                enemy.AddMove(new Vector2(7, 6), new Vector2(7, 5), 10);
                                enemy.AddMove(new Vector2(7, 5), new Vector2(6, 4), 15);
                                levelInfo.enemys.Add(enemy);
                            }
                            // 营养液
                            levelInfo.resource[0] = 18;
                            levelInfo.ResourceNeedToFinish = 2;
                            levelInfo.ResourceNeedToSuccess = 3;
                            _levelInfos[7] = levelInfo;
                            break;
                        }
                }
            }
            // Reached both after a fresh build and on every cached call. For any index that passed
            // the range check, the slot is non-null here because the switch has a case for every
            // such index.
            return _levelInfos[index];
        }
    }
}
