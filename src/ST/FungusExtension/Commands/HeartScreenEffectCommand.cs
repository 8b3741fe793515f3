/*
 * Fungus command that drives a heart screen effect: on entry it shows, hides or clears the heart
 * according to behaviourType, then continues the flowchart, and when destroyed a Clear command
 * clears and hides the heart again.
 */
using Fungus;
using ST.Effects.ApplicationBusinessRules;
using System;
using UnityEngine;

namespace ST.FungusExtension.Commands
{
    // ハートスクリーンエフェクト用コマンド
    public class HeartScreenEffectCommand : Command
    {
        public HeartScreenEffectCommand(IntPtr pointer) : base(pointer)
        {
        }
        public enum EffectBehaviourType
        {
            Show,
            Hide,
            Clear
        }
        /// <summary>
        /// When this is null, OnEnter and OnDestroy both return at once, so OnEnter never reaches
        /// Continue.
        /// </summary>
        public IHeartScreenEffect _heartScreenEffect;
        public EffectBehaviourType behaviourType;
        /// <summary>
        /// Read only for Show, where it is passed to StayHeart.
        /// </summary>
        public bool useSound;
        public override void OnEnter()
        {
            if (this._heartScreenEffect == null)
            {
                return;
            }

            if (this.behaviourType == EffectBehaviourType.Show)
            {
                this._heartScreenEffect.StayHeart(this.useSound);
            }
            else if (this.behaviourType == EffectBehaviourType.Hide)
            {
                this._heartScreenEffect.HideHeartClear(-1f);
            }
            else if (this.behaviourType == EffectBehaviourType.Clear)
            {
                this._heartScreenEffect.ClearHeart();
            }
            this.Continue();
        }
        private void OnDestroy()
        {
            if (this._heartScreenEffect == null)
            {
                return;
            }

            // Only Clear commands touch the effect on destroy; Show and Hide leave it as it is.
            if (this.behaviourType == EffectBehaviourType.Clear)
            {
                this._heartScreenEffect.ClearHeart();
                this._heartScreenEffect.HideHeartClear(-1f);

            }
        }
        public override Color GetButtonColor()
        {
            return new Color32(253, 235, 255, 255);
        }
    }
}
