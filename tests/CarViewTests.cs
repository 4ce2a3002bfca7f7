/*
 * Drives the car view through player commands, and through single frames where a finger must stay
 * down. It then reads transforms, cameras and flags to check rotation, tilt clamping, auto-spin,
 * zoom limits, GUI panning, layout after a resize and which way the labels face. Most cases call
 * Open(3) and then read OrbitCentre, Cam1 or the spin camera. Yaw is compared through Turned, so a
 * wrap past 0 or 360 still reads as a small signed turn.
 */
using System;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class CarViewTests : PlayerTest
    {
        Vector3 Angles(string name) => Obj(name).transform.localEulerAngles;
        /// <summary>
        /// The camera sits on negative local z, so negating z gives a positive distance; the zoom
        /// case starts at 8.
        /// </summary>
        float Distance => -Obj("Cam1").transform.localPosition.z;
        /// <summary>
        /// Maps any difference of two 0..360 angles into -180..180; before 350, after 10 gives
        /// (10-350+540)%360-180 = 20.
        /// </summary>
        static float Turned(float before, float after) => (after - before + 540) % 360 - 180;

        [Fact]
        public void RotateButtonsTurnTheViewAndReleaseReturnsToSpin()
        {
            Open(3);
            float y = Angles("OrbitCentre").y;
            Play("hold Rotate_Left 1");
            // About -20 after a one-second hold means 20 degrees a second to the left; the next
            // second of waiting turns about +20, so the spin after release goes the other way at a
            // similar rate.
            Assert.InRange(Turned(y, Angles("OrbitCentre").y), -21, -19);
            y = Angles("OrbitCentre").y;
            Play("wait 1");
            Assert.InRange(Turned(y, Angles("OrbitCentre").y), 19, 21);
            Play("hold Rotate_Up 1");
            Assert.InRange(Angles("OrbitCentre").x, 19, 21);
            Play("hold Rotate_Down 2");
            // Two seconds down from 20 lands near -20, which Euler angles report as 340.
            Assert.InRange(Angles("OrbitCentre").x, 339, 341);
            Play("hold Rotate_Down 2");
            // Two more seconds would reach 300, but the tilt stops at 320, that is -40.
            Assert.Equal(320f, Angles("OrbitCentre").x, 2);
            // Spin_Toggle stops the spin, so the yaw holds for a second; the second tap starts it
            // again.
            Play("hold Rotate_Right 0.5", "tap Spin_Toggle");
            y = Angles("OrbitCentre").y;
            Play("wait 1");
            Assert.Equal(y, Angles("OrbitCentre").y, 2);
            Play("tap Spin_Toggle", "wait 1");
            Assert.NotEqual(y, Angles("OrbitCentre").y, 2);
        }

        [Fact]
        public void DraggingTurnsTheViewWithinTheTiltClampAndSpinResumesAfter()
        {
            Open(3);
            float y = Angles("OrbitCentre").y;
            Play("drag 600 300 900 700");
            var a = Angles("OrbitCentre");
            // The drag pins the tilt at the lower clamp of 320 and turns the yaw by a loose 30 to
            // 90 degrees rather than an exact figure.
            Assert.Equal(320f, a.x, 2);
            Assert.InRange(Turned(y, a.y), 30, 90);
            Play("drag 600 700 600 100");
            // The upward drag meets the upper clamp of 40, so the tilt stays within -40..40.
            Assert.Equal(40f, Angles("OrbitCentre").x, 2);
            Assert.False(Get<Orbit_Camera_Controller>("OrbitCentre").ManualOverride);
            y = Angles("OrbitCentre").y;
            Play("wait 1");
            // Once the drag is over, the manual override is cleared and the spin turns more than
            // 10 degrees in a second.
            Assert.True(Math.Abs(Turned(y, Angles("OrbitCentre").y)) > 10);
        }

        [Fact]
        public void AutoSpinTurnsByItselfFollowsTheButtonsAndPausesDuringADrag()
        {
            Open(3);
            float y = Angles("AutoSpinCamera_Script_0").y;
            Play("wait 1");
            // With no input, this camera turns about 10 degrees a second.
            Assert.InRange(Turned(y, Angles("AutoSpinCamera_Script_0").y), 9, 11);
            Frame(new Touch { position = new Vector2(600, 300), phase = TouchPhase.Began });
            Frame(new Touch { position = new Vector2(610, 300), deltaPosition = new Vector2(10, 0), phase = TouchPhase.Moved });
            y = Angles("AutoSpinCamera_Script_0").y;
            // Frame keeps the finger down between frames; over 30 moved frames the yaw must not
            // change and ManualOverride must be set.
            for (int i = 0; i < 30; i++) Frame(new Touch { position = new Vector2(620, 300), deltaPosition = new Vector2(10, 0), phase = TouchPhase.Moved });
            Assert.Equal(y, Angles("AutoSpinCamera_Script_0").y, 2);
            Assert.True(Get<AutoSpinCamera>("AutoSpinCamera_Script_0").ManualOverride);
            Play("wait 1");
            // y was taken before those frames, so a turn of 9 to 11 shows the spin came back once
            // no finger was down.
            Assert.InRange(Turned(y, Angles("AutoSpinCamera_Script_0").y), 9, 11);
            Play("tap Spin_Toggle");
            y = Angles("AutoSpinCamera_Script_0").y;
            Play("hold Rotate_Up 1");
            // With the spin off, Rotate_Up tilts this camera about 10 degrees in a second and
            // leaves the yaw alone.
            Assert.Equal(y, Angles("AutoSpinCamera_Script_0").y, 1);
            Assert.InRange(Angles("AutoSpinCamera_Script_0").x, 9, 11);
        }

        [Fact]
        public void PinchAndZoomButtonsMoveTheCarCameraWithinItsLimits()
        {
            Open(3);
            Assert.Equal(8f, Distance, 3);
            Play("pinch 600 400 100 180");
            // The later pinches find the limits: 3 at the nearest and 15 at the farthest.
            Assert.Equal(4f, Distance, 1);
            Play("pinch 600 400 100 400");
            Assert.Equal(3f, Distance, 3);
            Play("pinch 600 400 600 10");
            Assert.Equal(15f, Distance, 3);
            Play("tap Zoom_In");
            // A tap lasts one frame, so Zoom_In moves the camera in by one frame's worth at one
            // unit a second.
            Assert.Equal(15f - Engine.FrameTime, Distance, 3);
            Play("tap Zoom_Near", "wait 12");
            // Zoom_Near glides to 4 within 12 seconds and ends with autoZooming cleared; Zoom_Far
            // then settles at 14.
            Assert.InRange(Distance, 3.99f, 4.01f);
            Assert.False(Get<Camera_Zoom>("Cam1").autoZooming);
            Play("tap Zoom_Far", "wait 11");
            Assert.InRange(Distance, 13.99f, 14.01f);
        }

        [Fact]
        public void PinchZoomsTheGuiAndADragPansItWithinBounds()
        {
            Open(1);
            Play("drag 300 300 500 200");
            // Before any pinch, a drag leaves the GUI where it is.
            Assert.Equal(Vector3.zero, Obj("Touch_Drag_Object").transform.localPosition);
            Play("pinch 512 300 100 400");
            var size = Get<Camera>("GUI_Camera").orthographicSize;
            Assert.Equal(234f, size, 1);
            // 384 is the unzoomed orthographic size (the landscape value in the resize case); with
            // 234, 234/384/2 ≈ 0.305, so the bound is ≈ 0.195.
            float bound = 0.5f - size / 384f / 2f;
            Play("drag 300 300 340 280");
            var p = Obj("Touch_Drag_Object").transform.localPosition;
            // The object moves against the finger: a drag right and down gives negative x and
            // positive y.
            Assert.True(p.x < 0 && p.y > 0, p.ToString());
            Play("drag 300 600 900 100");
            p = Obj("Touch_Drag_Object").transform.localPosition;
            // A long drag pins both axes at the bound.
            Assert.Equal(-bound, p.x, 3);
            Assert.Equal(bound, p.y, 3);
            Play("pinch 512 300 100 1000");
            // Pinching far apart floors the size at 150.
            Assert.Equal(150f, Get<Camera>("GUI_Camera").orthographicSize, 1);
        }

        [Fact]
        public void AfterAResizeTheBackgroundCameraAndLayoutFollow()
        {
            Open(3);
            Play("resize 768 1024", "wait 0.1");
            Assert.Equal(new Vector3(768, 1024, 1), Obj("adjust_object_scale_to_screen_size_Controller").transform.localScale);
            // In portrait the orthographic size is half the height, 1024/2.
            Assert.Equal(512f, Get<Camera>("GUI_Camera").orthographicSize);
            // The bar's height follows the width: 72 for 768 and 96 for 1024 are the same ratio.
            Assert.Equal(new Vector3(768, 72, 1), Obj("Lower_Menu_Bar").transform.localScale);
            // -476 is the bottom edge -512 plus half the bar's 72.
            Assert.Equal(-476f, Obj("Lower_Menu_Bar").transform.position.y, 2);
            Assert.Equal(new Vector3(331.14f, -407.26f, -5), Obj("Home_Button").transform.position);
            Assert.Equal(-462.5f, Obj("Lower_Menu_Bar_Title").transform.position.y, 2);
            var spearhead = Obj("Spearhead_Logo").transform;
            // -384 is the left edge, 15.36 is 2% of the 768 width and 20.48 is 2% of the 1024
            // height; 60 and 30 are further fixed offsets.
            Assert.Equal(new Vector3(-384 + 15.36f + 60, 512 - 20.48f - 30, -5), spearhead.position);
            Assert.Equal(spearhead.position.x + 60 + 15.36f + 60, Obj("PRIVALIO_logo").transform.position.x, 2);
            Play("resize 1024 768", "wait 0.1");
            Assert.Equal(384f, Get<Camera>("GUI_Camera").orthographicSize);
            Assert.Equal(new Vector3(1024, 96, 1), Obj("Lower_Menu_Bar").transform.localScale);
            Assert.Equal(new Vector3(441.52f, -250.32f, -5), Obj("Home_Button").transform.position);
            // After Home, a resize still scales the background, but the GUI camera size stays at
            // 384.
            Play("tap Home_Button", "resize 768 1024", "wait 0.1");
            Assert.Equal(new Vector3(768, 1024, 1), Obj("adjust_object_scale_to_screen_size_Controller").transform.localScale);
            Assert.Equal(384f, Get<Camera>("GUI_Camera").orthographicSize);
        }

        /// <summary>
        /// Heading in degrees from atan2(x, z), ignoring height, so facing is compared on the
        /// ground plane only.
        /// </summary>
        static float Bearing(Vector3 v) => (float)(Math.Atan2(v.x, v.z) * 180 / Math.PI);

        [Fact]
        public void LabelsShowHideFaceTheChosenCameraAndLeadToTheNearestPart()
        {
            Open(3);
            Play("tap Begin_MOT_Button", "wait 0.1");
            var label = Obj("check1_labels_0").transform;
            // The label's forward heading must match the heading from the label to the chosen
            // camera.
            Assert.Equal(Bearing(Obj("Cam1").transform.position - label.position), Bearing(label.forward), 1);
            Play("tap Camera_2", "wait 0.1");
            Assert.Equal(Bearing(Obj("Cam2").transform.position - label.position), Bearing(label.forward), 1);
            var line = Get<LineRenderer>("check1_labels_0");
            // The line runs from the part check1_1 to the label.
            Assert.Equal(Obj("check1_1").transform.position, line.positions[0]);
            Assert.Equal(label.position, line.positions[1]);
            Play("tap Labels_Hide");
            Assert.False(Shown("check1_labels_0"));
            Play("tap Labels_Show");
            Assert.True(Shown("check1_labels_0"));
            Assert.True(Shown("ToggleObject_0"));
            // After seven seconds of zooming far out, the toggle objects are hidden.
            Play("tap Zoom_Far", "wait 7");
            Assert.False(Shown("ToggleObject_0"));
            Assert.False(Shown("ToggleObject_3"));
        }
    }
}
