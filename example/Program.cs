// The start's part with the real classes: makes the client's preferences over the settings file
// the application's preferences, then prints "key=value" for each key given.
using System;
using ch.cyberduck.core.preferences;
using Ch.Cyberduck.Core.Preferences;

var preferences = new ch.iterate.mountainduck.windows.Controller.Preferences.ApplicationPreferences(new FilePropertyStoreFactory());
PreferencesFactory.set(preferences);
foreach (var key in args)
{
    Console.WriteLine($"{key}={preferences.getProperty(key)}");
}
