using System;
using Fungus;
using ST.Effects.ApplicationBusinessRules;
using ST.Visuals.Components;
using Cysharp.Threading.Tasks;
namespace ST.FungusExtension.Commands
{
    public class KillEnemyCommand : Command
    {
        public IWhiteOutEffect _whiteOutEffect;
        public BaseTalkingCharacter character;

        public KillEnemyCommand(IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// The steps run in order: the white-out lifts only after the first line finishes, and a
        /// missing effect skips just that step. Continue runs after the last line.
        /// </summary>
        public override async void OnEnter()
        {
            // ---------- ホーリーパワー消失 ----------
            await this.character.Talking("Chara11", 2);

            // ---------- 白飛びを外す ----------
            if (this._whiteOutEffect != null)
            {
                this._whiteOutEffect.Hide(true);
            }

            // ---------- メッセージ表示 -----------
            await this.character.Talking("Chara11", 10);

            this.Continue();
        }
    }
}
