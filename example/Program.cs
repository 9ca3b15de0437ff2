// Plays Unity's part: the editor's scenes and the player loop.
using UnityEngine;

// The Loading component's Start runs at time 0, before the clock is advanced.
new GameObject().AddComponent<Loading>().gameObject.SendMessage("Start");
// Moves Time.time from 0 to 2 and runs any Invoke calls that are due by then.
MonoBehaviour.Pass(2);
Resources.prefabs["level1"] = new GameObject { name = "level1" };
PlayerPrefs.SetString("nowLevel", "level1");
new GameObject().AddComponent<Loadleve>().gameObject.SendMessage("Awake");
// This must run before the pig and the birds are registered, because they are added through
// manager.Instance.
new GameObject().AddComponent<manager>().gameObject.SendMessage("Awake");
var boomPrefab = new GameObject { name = "boom" };
var pig = new GameObject { name = "pig", tag = "Enemy" };
manager.Instance.pigs.Add(pig.AddComponent<PigController>());
var pigCollider = pig.AddComponent<CircleCollider2D>();
// Sets the fields that redBird reads, so each bird starts with velocity (4, 3), a trail and the
// boom prefab, and is listed in manager.birds.
redBird Bird<T>() where T : redBird, new()
{
    var gameObject = new GameObject { name = typeof(T).Name };
    var bird = gameObject.AddComponent<T>();
    bird.body2D = gameObject.AddComponent<Rigidbody2D>();
    bird.body2D.velocity = new Vector3 { x = 4, y = 3 };
    bird.render = gameObject.AddComponent<SpriteRenderer>();
    bird.myTrails = gameObject.AddComponent<TronTrail>();
    gameObject.AddComponent<CircleCollider2D>();
    bird.boom = boomPrefab;
    manager.Instance.birds.Add(bird);
    return bird;
}
foreach (var bird in new[] { Bird<YellowBird>(), Bird<greeBird>(), Bird<blackBird>() })
{
    var gameObject = bird.gameObject;
    gameObject.SendMessage("OnTriggerEnter2D", pigCollider);
    // The first OnMouseUp queues nextBird five seconds ahead; the second OnMouseUp returns early
    // because the bird is already released.
    foreach (var message in new[] { "OnMouseUp", "LateUpdate", "OnMouseDown", "OnMouseUp", "OnMouseDown" })
        gameObject.SendMessage(message);
    Debug.Log($"{gameObject.name} flies at {bird.body2D.velocity.x}, {bird.body2D.velocity.y}, trail {bird.myTrails.sections.Count}");
    // Time reaches the queued time exactly (the first bird is released at 2 and due at 7), so
    // nextBird fires before the next bird starts.
    MonoBehaviour.Pass(5);
}
boomPrefab.AddComponent<boom>().destroying();
