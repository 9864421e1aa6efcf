// Stand-in for the Idle Clicker Kit's ClickManager, a store asset that is not on this machine:
// only the members that clickup and questmanager call, and the click balance that CostClicks draws on.
namespace IdleClickerKit
{
    public class ClickManager
    {
        public static ClickManager Instance { get; } = new ClickManager();

        /// <summary>Every click the player has made; the host raises it as the kit's click button would.</summary>
        public static long totalClicks;

        /// <summary>The player's click balance, which purchases spend.</summary>
        public long clicks;

        /// <summary>Takes cost from the balance; a negative cost gives clicks back.</summary>
        public void CostClicks(int cost)
        {
            clicks -= cost;
        }
    }
}
