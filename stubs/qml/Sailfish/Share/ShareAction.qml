// Stand-in for the phone OS's Sailfish.Share QML module: a ShareAction with the properties that
// Ralnomex.Sailfish.Share sets. trigger() prints what it would share and keeps it in "shared".
import QtQuick 2.0

QtObject {
    property string title
    property string mimeType
    property var resources: []
    property var shared: null

    function trigger() {
        shared = { "title": title, "mimeType": mimeType, "resources": resources }
        console.log("ShareAction: " + JSON.stringify(shared))
    }
}
