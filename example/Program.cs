// The start: plays the engine's part for one scene holding every script of the game, with the game server stand-in
// on this machine, then prints what each view model shows and the operations that the server received.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Doozy.Runtime.UIManager.Components;
using Hope.Common.Code;
using MongoDB.Bson;
using Peppermint.DataBinding;
using UnityEngine;

var serverAddress = args.Length > 0 ? args[0] : "localhost:5055";
var server = new GameServer(serverAddress);
Console.WriteLine($"connected to {serverAddress}: {NetworkFactory.Connect(serverAddress, "Game")}");

// One GameObject per class whose direct base is BaseViewModel<>, searched in NetworkFactory's
// assembly; AddComponent runs Awake at once, so each Instance is set here, while Start waits for
// the first frame.
var viewModels = typeof(NetworkFactory).Assembly.GetTypes()
    .Where(t => t.BaseType != null && t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(BaseViewModel<>))
    .Select(t => new GameObject(t.Name).AddComponent(t)).ToList();
new GameObject("UIViewListenerHelper").AddComponent<UIViewListenerHelper>();
var sender = new GameObject("升级").AddComponent<SubOperationSender>();
sender.Code = nameof(OperationEventCode.主神宝库_升级);

var message = new 顶部冒泡消息视图.MessageViewModel();
顶部冒泡消息视图.Instance.消息列表.Add(message);
var bubble = new GameObject("冒泡");
bubble.AddComponent<CanvasGroup>();
// CanvasGroup and DataContext go on before TopAutoDestroy, so both are there when its Awake and
// OnEnable run.
bubble.AddComponent<DataContext>().Source = message;
bubble.AddComponent<TopAutoDestroy>();

// This first frame runs every pending Start, and so each view model's OnStart, before any event is
// pushed.
Engine.Frame(0.1f);
var row = new Dictionary<byte, object> { { (byte)ParameterKey.参数1, ObjectId.GenerateNewId() }, { (byte)ParameterKey.参数2, (SmartAdTypeCode)1 }, { (byte)ParameterKey.参数3, (QualityTypeCode)2 } };
server.Push((byte)SubEventCode.主神宝库_请求列表, new Dictionary<byte, object> { { (byte)ParameterKey.参数1, new List<object> { row } }, { (byte)ParameterKey.参数2, 3 } });
// Set before the row button runs, since a buy sends the eCPM read at click time, as the tests
// check.
JavaManager.LastEcpmValue = 1.5;
主神_底部按钮组视图.Instance.物品列表[0].按钮.Execute();
sender.GetComponent<UIButton>().Click();
// Nineteen more frames of 0.1 s make two seconds with the first, so coroutines and fades have time
// to run.
for (int i = 0; i < 19; i++)
    Engine.Frame(0.1f);

foreach (var viewModel in viewModels)
    Console.WriteLine($"{viewModel.GetType().Name}: {Show(viewModel)}");
Console.WriteLine($"冒泡 alpha {bubble.GetComponent<CanvasGroup>().alpha}");
foreach (var operation in server.Operations)
    Console.WriteLine($"server received {(OperationEventCode)operation.OperationCode} {string.Join(", ", operation.Parameters.Select(p => $"{p.Key}={p.Value}"))}");

// Shows only the public properties declared on the object's own class, skips commands and nulls,
// and recurses into bindable objects and into collections other than strings.
static string Show(object shown)
{
    var parts = new List<string>();
    foreach (var property in shown.GetType().GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly))
    {
        var value = property.GetValue(shown);
        if (value is ICommand || value == null)
            continue;
        if (value is BindableObject)
            value = "{" + Show(value) + "}";
        else if (value is IEnumerable rows && !(value is string))
            value = "[" + string.Join("; ", rows.Cast<object>().Select(Show)) + "]";
        parts.Add($"{property.Name}={value}");
    }
    return string.Join(", ", parts);
}
