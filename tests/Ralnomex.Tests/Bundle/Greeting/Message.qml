import QtQuick 2.0

QtObject {
    property string text: "Hello from the bundle"
}
