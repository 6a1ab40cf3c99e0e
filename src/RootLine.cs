/*
 * Animates a single root segment drawn by a LineRenderer. StartGrow lays out a four-point path
 * from a start to an end point, with the two middle points bent at random to either side. Update
 * then stretches the path out over GrowTime frames, with the start width either growing or held at
 * full width and the end width kept at zero. EndGrow starts a second phase that widens the end up
 * to full width; it runs only after the first phase is done. getNew reports whether EndGrow has
 * been called since the last StartGrow.
 */
using UnityEngine;

namespace Root
{
    public class RootLine: MonoBehaviour
    {
        private LineRenderer lineRenderer;
        private int[] growing_time = new int[2];
        private Vector3[] Nodes = new Vector3[4];
        // 生长时间
        public int GrowTime;
        public float width;
        // 生长方式
        private bool from_new;
        private bool is_new = true;
        /// <summary>
        /// Setting both counters to GrowTime leaves Update idle until StartGrow resets the first
        /// one.
        /// </summary>
        void Awake()
        {
            lineRenderer = this.gameObject.GetComponent<LineRenderer>();
            lineRenderer.positionCount = 4;
            lineRenderer.numCapVertices = 10;
            lineRenderer.numCornerVertices = 10;
            lineRenderer.sortingOrder = 0;

            lineRenderer.enabled = false;

            growing_time[0] = GrowTime;
            growing_time[1] = GrowTime;
        }

        private void Start()
        {
        }

        // Update is called once per frame
        void Update()
        {
            // The counters count frames, not seconds. With GrowTime 10, the first frame moves
            // points 1 to 3 a tenth of the way from Nodes[0] toward their targets. With GrowTime
            // 0, neither branch ever runs.
            if (growing_time[0] < GrowTime)
            {
                growing_time[0] += 1;
                for (int i = 1; i < 4; i++)
                {
                    lineRenderer.SetPosition(i, Nodes[0] + (Nodes[i] - Nodes[0]) * (growing_time[0] / (float)GrowTime));
                }
                if (from_new)
                    SetWidth(width * growing_time[0] / GrowTime, 0);
                else
                    SetWidth(width, 0);
            }
            else if (growing_time[1] < GrowTime)
            {
                growing_time[1] += 1;
                SetWidth(width, width * growing_time[1] / GrowTime);
            }
        }

        public void StartGrow(Vector3 start_pos, Vector3 end_pos, bool fa_new)
        {
            from_new = fa_new;
            is_new = true;
            Nodes[0] = start_pos;
            Vector3 dif = end_pos - start_pos;
            // (-y, x) is dif turned 90 degrees in the XY plane. For a start of (0,0,0) and an end
            // of (3,0,0), this gives (0,3,0) scaled to between 0.15 and 0.3, so Nodes[1] lands at
            // x 1 with y between 0.15 and 0.3 on either side.
            Vector3 nor_dif = new Vector3(-dif.y, dif.x, dif.z) * Random.Range(0.05f, 0.1f);
            // With int arguments, Random.Range(0, 2) returns 0 or 1, so this is a coin flip for
            // which side the bend goes.
            if (Random.Range(0, 2) % 2 == 0)
                nor_dif *= -1;
            Nodes[1] = start_pos + dif / 3 + nor_dif;
            nor_dif = new Vector3(-dif.y, dif.x, dif.z) * Random.Range(0.1f, 0.15f);
            if (Random.Range(0, 2) % 2 == 0)
                nor_dif *= -1;
            Nodes[2] = start_pos + dif * 2 / 3 + nor_dif;
            Nodes[3] = end_pos;
            growing_time[0] = 0;
            lineRenderer.enabled = true;
            lineRenderer.SetPosition(0, Nodes[0]);
        }

        public void EndGrow()
        {
            // If the first phase is still running, the else-if in Update holds this phase back
            // until it finishes.
            growing_time[1] = 0;
            is_new = false;
        }

        private void SetWidth(float start_width, float end_width)
        {
            lineRenderer.startWidth = start_width;
            lineRenderer.endWidth = end_width;
        }

        public void setMaterial(Material material)
        {
            lineRenderer.material = material;
        }

        public bool getNew()
        {
            return is_new;
        }
    }
}
