/*
 * An EventTrigger that listens for an event named Raised on its source and runs its actions each
 * time it fires.
 */
using System.Windows.Interactivity;

namespace TalviTec.PPSP.Foundation.Interactivity
{
    /// <summary>
    /// インタラクション起動トリガー
    /// </summary>
    public class InteractionRequestTrigger : EventTrigger
    {
        /// <summary>
        /// アタッチされているビヘイビアのイベント名の取得
        /// </summary>
        /// <returns>イベント名</returns>
        protected override string GetEventName()
        {
            return "Raised";
        }
    }
}
