import QtQuick 2.0
import QtQuick.Window 2.0

Window {
    width: 360
    height: 200
    visible: true
    title: "Ralnomex example"

    Text {
        anchors.centerIn: parent
        text: "Hello from Ralnomex"
    }

    // Quits by itself after a moment.
    Timer {
        interval: 1500
        running: true
        onTriggered: Qt.quit()
    }
}
