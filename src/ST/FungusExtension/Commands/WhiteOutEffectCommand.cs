/*
 * A Fungus command that fades a white overlay in, out, or in then out, optionally starting a sound
 * effect as the fade-in begins. Only after every awaited step finishes does it call Continue, so
 * the flowchart waits for the whole effect.
 */
using CriwareExtensions;
using Cysharp.Threading.Tasks;
using Fungus;
using ST.Effects.ApplicationBusinessRules;
using UnityEngine;

namespace ST.FungusExtension.Commands
{
    public class WhiteOutEffectCommand : Command
    {
        public enum ScreenMoveType
		{
			Show,
			Hide,
			ShowAndHide
		}

		/// <summary>
		/// OnEnter uses this without a null check, so it must be assigned before the command runs.
		/// </summary>
		public IWhiteOutEffect _whiteOutEffect;

        [SerializeField]
		[HideInInspector]
		public ScreenMoveType screenMoveType;

		[SerializeField]
		[HideInInspector]
		public float showDuration = 1f;

		[SerializeField]
		[HideInInspector]
		public float waitDuration = 0.5f;

		[SerializeField]
		[HideInInspector]
		public float hideDuration = 1f;

        [SerializeField]
		[HideInInspector]
		public float targetAlpha = 1f;

        [SerializeField]
        [HideInInspector]
        public bool useSound = false;

        [SerializeField]
        [HideInInspector]
        public SerializedSoundData effectSound = new SerializedSoundData();

        private SoundPlayer _soundPlayer = new SoundPlayer("SE_WHITE", new byte[0x10]);

		/// <summary>
		/// With defaults, ShowAndHide takes 1 + 0.5 + 1 = 2.5 seconds before Continue.
		/// </summary>
		public override async void OnEnter()
		{
            if (screenMoveType == ScreenMoveType.Show || screenMoveType == ScreenMoveType.ShowAndHide)
            {
                if (useSound) _soundPlayer.Play(effectSound);
                await _whiteOutEffect.ShowAsync(showDuration);
                // The hold sits inside the show branch, so Show alone also pauses for waitDuration
                // before continuing.
                await UniTask.WaitForSeconds(waitDuration);
            }
            
            if (screenMoveType == ScreenMoveType.Hide || screenMoveType == ScreenMoveType.ShowAndHide)
            {
                await _whiteOutEffect.HideAsync(hideDuration);
            }

            Continue();
		}

		public override string GetSummary()
		{
			// The default arm covers enum values outside the three named ones.
			return screenMoveType switch
			{
				ScreenMoveType.Show => $"Show White out. Show {showDuration} sec, effect {waitDuration} sec.",
                ScreenMoveType.Hide => $"Hide white out. Hide {hideDuration} sec.",
				ScreenMoveType.ShowAndHide => $"Gradation white out. Show {showDuration}, {waitDuration} sec, then hide {hideDuration} sec.",
				_ => "Something error.",
			};
		}

		/// <summary>
		/// Both block hooks return false, so this command neither opens nor closes an indented
		/// block.
		/// </summary>
		public override bool OpenBlock()
		{
			return false;
		}

		public override bool CloseBlock()
		{
			return false;
		}

		public override Color GetButtonColor()
		{
			return new Color32(161, 185, 216, 255);
		}
    }
}
