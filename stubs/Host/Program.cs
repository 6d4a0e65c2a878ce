// Stand-in for what Android does when the app is launched: it creates the app's [Application] class
// (MainApplication, which builds the app with MauiProgram.CreateMauiApp), then the MainLauncher
// activity (MainActivity), whose stand-in base shows the app's window and runs until it closes.
using System.Reflection;
using Android.App;
using Android.Runtime;
using Microsoft.Maui;

var app = typeof(QualaRix.MauiProgram).Assembly;

var applicationType = app.GetTypes().Single(t => t.GetCustomAttribute<ApplicationAttribute>() is not null);
var application = (MauiApplication)Activator.CreateInstance(applicationType, IntPtr.Zero, JniHandleOwnership.DoNotTransfer)!;
application.OnCreate();

var launcherType = app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
var activity = (MauiAppCompatActivity)Activator.CreateInstance(launcherType)!;
activity.Create(null);
