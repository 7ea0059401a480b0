namespace Gameplay
{
    /// <summary>
    /// Ids of popups queued in ActionQueueManager. Each kind of popup keeps its own range of ten
    /// thousand (tasks from 10000, sign-in 50000, notices 60000, login 70000 and 80000, production
    /// 90000, city monster rewards 100000, hero skill level-up 120000, props 130000 on).
    /// </summary>
    public enum ActionQueueID
    {
        /// <summary>
        /// The tip that a hero's soldiers were trained up (UI_TrainUpTip).
        /// </summary>
        HeroDevelopFinish = 110000,
    }
}
