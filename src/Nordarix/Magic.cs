namespace Nordarix
{
    public class Magic
    {
        public BaseController inst;

        // 最大 MP
        public int maxMp;

        // 最小 MP
        public int minMp;

        // 当前 MP
        public int currentmp;

        private Magic()
        {
        }

        public Magic(BaseController inst)
        {
            this.inst = inst;
            maxMp = 100;
            minMp = 0;
            currentmp = maxMp;
        }

        ~Magic()
        {
            inst = null;
        }

        public float GetMagicPercent()
        {
            return ((float)currentmp / (float)maxMp);
        }
        public void SetMagicPercent(float percent)
        {
            // Truncates and does not clamp. With maxMp 100, 0.555 gives 55 and 1.2 gives 120.
            currentmp = (int)(maxMp * percent);
        }

        public void SetVal(int val, string causeinfo)
        {
            int oldVal = currentmp;

            currentmp = val;
            // Clamped to maxMp first, then to minMp when positive, then to zero. If minMp exceeds
            // maxMp, minMp wins.
            if (currentmp > maxMp)
            {
                currentmp = maxMp;
            }

            if (minMp > 0 && currentmp < minMp)
            {
                currentmp = minMp;
            }
            if (currentmp < 0)
            {
                currentmp = 0;
            }

            int currentVal = currentmp;
        }

        public bool IsWeak()
        {
            return currentmp <= 0;
        }
    }
}
