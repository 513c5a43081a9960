// Does the host's part on the stand-ins in stubs/: the mod loader starts Main, and the game runs an
// Imp's attack through its EntityStateMachine until the machine is back in its main state.
using DoomEnemies;
using EntityStates;
using RoR2;
using RoR2.Projectile;
using UnityEngine;
using UnityEngine.Networking;

new GameObject("BepInEx_Manager").AddComponent<Main>();

GameObject imp = new GameObject("ImpBody");
imp.AddComponent<CharacterBody>().damage = 10f;
InputBankTest inputBank = imp.AddComponent<InputBankTest>();
inputBank.aimDirection = Vector3.forward;
imp.AddComponent<CharacterDirection>();
imp.AddComponent<NetworkIdentity>();

GameObject model = new GameObject("mdlImp");
imp.AddComponent<ModelLocator>().modelTransform = model.transform;
GameObject muzzle = new GameObject("Muzzle");
muzzle.transform.position = new Vector3(0f, 1.5f, 0.5f);
muzzle.transform.SetParent(model.transform);

SpriteController controller = imp.AddComponent<SpriteController>();
controller.spriteRenderer = model.AddComponent<SpriteRenderer>();
foreach (AnimationType type in new[] { AnimationType.Idle, AnimationType.Missile })
{
    controller.animations.Add(new SpriteController.SpriteAnimation
    {
        type = type,
        frames = new[] { new Sprite { name = type + "0" }, new Sprite { name = type + "1" } },
        frameTime = 0.1f
    });
}

EntityStateMachine machine = imp.AddComponent<EntityStateMachine>();
machine.SetNextState(new DoomEnemies.States.Imp.MissileState());
do
{
    controller.FixedUpdate();
    machine.FixedUpdate();
}
while (!(machine.state is Idle));

FireProjectileInfo fired = ProjectileManager.instance.fired[0];
Debug.Log($"The Imp fired {fired.projectilePrefab} from its muzzle at {fired.position} for {fired.damage} damage.");
