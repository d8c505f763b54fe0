/*
 * Points at the hero holding a sphere artifact. OnAttach and OnDetach drive the Animator triggers
 * and visibility, and the target follows that hero's current position.
 */
using com.albevex.df.hero;
using Assets.Script.Core.Main;
using UnityEngine;

namespace Assets.Script.gui.BattleGui.ArtifactPointers
{
    public class SphereDropPointer : ArtifactPointer
    {
        public Animator Animator;

        public void OnAttach()
        {
            InitTeamId();
            // Each trigger is set while its opposite is reset, so a leftover trigger cannot fire
            // afterwards.
            Animator.SetTrigger("GotSphere");
            Animator.ResetTrigger("DropSphere");
            IsVisible = true;
        }

        public void OnDetach()
        {
            Animator.ResetTrigger("GotSphere");
            Animator.SetTrigger("DropSphere");
            IsVisible = false;
        }

        private void LateUpdate()
        {
            // While shown, the team colour is refreshed every frame, after Update.
            if (IsVisible && ClientGame.GetPlayerHero() != null)
            {
                InitTeamId();
            }
        }

        private void InitTeamId()
        {
            Animator.SetInteger("TeamId", RenderColor.GetTeamColorId(Artifact.player));
        }

        public override Vector2 CalculateTargetPosition()
        {
            Hero h = Artifact.player;
            // With no holder, the pointer hides itself and returns zero.
            if (h == null)
            {
                IsVisible = false;
                return Vector2.zero;
            }

            return h.CurPosition;
        }
    }
}
