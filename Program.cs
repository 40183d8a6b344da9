/*
 * Builds three objects, runs Awake, Start and Update on them, loads another scene, then prints
 * what the components produced and which objects survived.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

var page = new GameObject();
var text = page.AddComponent<Text>();
page.AddComponent<PrivacyPolicyText>().contents = [new() { title = "Privacy", content = "None kept." }];
var water = new GameObject();
// material is the same Material the WaterBase field holds.
var material = water.AddComponent<WaterBase>().sharedMaterial = new();
var light = new GameObject().transform;
light.forward = new(0, -1, 0);
water.AddComponent<SpecularLighting>().specularLight = light;
var kept = new GameObject();
kept.AddComponent<dontDestroy>();
// Message outer, object inner: every Awake runs before any Start.
foreach (var message in new[] { "Awake", "Start", "Update" })
    foreach (var g in new[] { page, water, kept })
        g.SendMessage(message);
UnityEngine.SceneManagement.SceneManager.LoadScene("Next");
Console.WriteLine(text.text);
Console.WriteLine("_WorldLightDir: " + material.GetVector("_WorldLightDir"));
Console.WriteLine($"dontDestroy: {(bool)kept}, other: {(bool)page}");
