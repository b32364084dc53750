/*
 * Builds a room-layout drawing in an AutoCAD database from a DrawDataDto, in three passes that
 * each open their own TransactionHost. Each pass can target either the layout sheet or a ground
 * plan placed to its right. DrawingFramework draws the examine room, an optional control room
 * below it, doors and openings, the shielding wall and the outer walls, and stores the room
 * extents and the shielding rectangle in fields. DrawingDevice reads those fields, so it must run
 * after DrawingFramework; it places equipment blocks, obstacles, cable trenches and level marks.
 * Both passes queue DimensionData records in TempDimensionDatas, which DrawingDimension later
 * turns into dimension entities and, for the layout, a title block with tables. Every pass rotates
 * its output about the world origin by the room angle and appends it to LayoutEntities or
 * GroundEntities.
 */
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Siemens.Contracts;
using Siemens.Drawing.Abstract;
using Siemens.DrawingExtension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Siemens.Drawing.Implementation
{
    /// <summary>
    /// Fields are only assigned or appended to, so calling a pass again on the same instance adds
    /// to what earlier calls left behind: the entity lists and the dimension queue keep growing,
    /// and a shielding rectangle from an earlier call survives a later call that has no shielding.
    /// </summary>
    public class DrawingShape : IDrawingShape
    {
        /// <summary>
        /// Inner rectangle of the shielding wall: its top-left corner plus net length X and net
        /// width Y, in unrotated coordinates. It is assigned only when ShieldingWallThickness is
        /// non-zero. While it is null, the net-size and bed dimensions are measured from the
        /// examine-room walls instead.
        /// </summary>
        private ShieldingWallOrigin _shieldingOrigin;
        /// <summary>
        /// Extents of the examine room's inner rectangle from the latest DrawingFramework call,
        /// taken before rotation. DrawingDevice uses them to decide which room holds the start of
        /// the trench and where the level marks go.
        /// </summary>
        private Extents3d _examineInRoom_Ground;
        /// <summary>
        /// Same for the control room. It stays at its default, with both corners at the origin,
        /// until a control room is drawn; DrawingDevice tests MaxPoint against the origin to tell
        /// whether one exists.
        /// </summary>
        private Extents3d _controlInRoom_Ground;

        /// <summary>
        /// Entities produced with isLayout false, already rotated. Pieces that a pass adds straight
        /// to the database are not listed here: an unsplit rectangle or outline, trench outlines
        /// and hatches, and level-mark blocks.
        /// </summary>
        public List<Entity> GroundEntities { get; }

        /// <summary>
        /// Entities produced with isLayout true, with the same exclusions. DrawingDimension takes
        /// the centre of their extents to place the title block, so whatever is in this list
        /// decides where it lands.
        /// </summary>
        public List<Entity> LayoutEntities { get; }

        /// <summary>
        /// Dimension requests in unrotated coordinates, queued by DrawingFramework and
        /// DrawingDevice. DrawingDimension turns each one into an entity and applies the room
        /// rotation at that point.
        /// </summary>
        public List<DimensionData> TempDimensionDatas { get; }

        #region 构造及属性

        public DrawingShape()
        {
            GroundEntities = new List<Entity>();
            LayoutEntities = new List<Entity>();
            TempDimensionDatas = new List<DimensionData>();
        }

        #endregion

        /// <summary>
        /// 绘制防护外型
        /// </summary>
        /// <param name="database"></param>
        /// <param name="isLayout"></param>
        /// <param name="drawDataDto"></param>
        public void DrawingFramework(Database database, bool isLayout, DrawDataDto drawDataDto)
        {
            // An empty width or length turns the control room off for the rest of the method, so
            // every later branch only tests for null. Without an examine room the method returns
            // before opening a transaction and draws nothing.
            var examineRoomDto = drawDataDto.ExamineRoomDto;
            var controlRoomDto = drawDataDto.ControlRoomDto;
            if (controlRoomDto != null)
            {
                if (controlRoomDto.Width == 0 || controlRoomDto.Length == 0) controlRoomDto = null;
            }
            var doorDtos = drawDataDto.DoorDtos;
            var corridorDto = drawDataDto.CorridorDto;
            if (examineRoomDto == null) return;

            // Horizontal gap between the layout plan and the ground plan: the ground copy starts
            // at Length + 2500 from the world origin.
            var SHeight = 2500;

            using (var host = new TransactionHost(database))
            {
                var layerTable = host.GetObject<LayerTable>(database.LayerTableId);
                var thickness = examineRoomDto.WallThickness;
                // Direction multiplier for X offsets. It is fixed at 1 here, so every vector == 1
                // test below takes its first branch.
                var vector = 1;
                // examineOrigin is the inner top-left corner of the examine room. X grows along
                // Length and the room runs downward (negative Y) by Width; walls of the given
                // thickness lie outside these inner faces. Example: Length 7000 in the ground pass
                // moves the origin to x = 9500.
                var examineOrigin = Point3d.Origin;
                if (!isLayout) examineOrigin = examineOrigin.MoveToX((examineRoomDto.Length + SHeight) * vector);

                var examineXPoint = examineOrigin.MoveToX(examineRoomDto.Length * vector);

                var examineLeftPoint = examineOrigin;
                var examineBottomPoint = examineLeftPoint;
                if (controlRoomDto != null)
                {
                    // With a control room, examineLeftPoint is the control room's inner top-left
                    // corner, one wall thickness below the examine room and shifted right by
                    // controlRoomDto.Location, and examineBottomPoint is its top-right corner.
                    // Example: Width 5000, thickness 300, Location 1000 and control Length 4000
                    // give (1000, -5300) and (5000, -5300) in the layout.
                    examineLeftPoint = examineOrigin.MoveToXY(controlRoomDto.Location * vector, -examineRoomDto.Width - thickness);
                    examineBottomPoint = examineLeftPoint.MoveToX(controlRoomDto.Length * vector);
                }
                else
                {
                    // Without a control room the same two points sit 1.4 × Width + thickness below
                    // the origin. They then only set the height of the opening dimensions and the
                    // end of their chain. Example: Width 5000 and thickness 300 give y = -7300.
                    examineLeftPoint = examineOrigin.MoveToY(-examineRoomDto.Width * 1.4 - thickness);
                    examineBottomPoint = examineLeftPoint.MoveToX(examineRoomDto.Length * vector);
                }

                //单向偏移
                var examineLeftPointX = vector == 1 ? examineOrigin : examineXPoint; //左侧
                // With vector = 1 these are examineOrigin and examineXPoint, the top-left and
                // top-right inner corners of the examine room, used for doors on its side walls
                // and for the outer outline.
                var examineRightPointX = vector != 1 ? examineOrigin : examineXPoint; //右侧

                //双向偏移
                var examineLeftPointY = vector == 1 ? examineLeftPoint : examineBottomPoint; //左侧
                // Likewise the control room's top-left and top-right corners, used for
                // control-room doors on its side walls and for the outer outline.
                var examineRightPointY = vector != 1 ? examineLeftPoint : examineBottomPoint; //右侧

                // drawEntities collects everything that is rotated and added at the end. The
                // break-point lists drive the wall splitting: doorBreakPoints lie on the examine
                // room's inner rectangle, controlBreakPoints on the control room rectangle, and
                // outDoorBreakPoints on the outer wall outline. Each opening adds a pair of points
                // to every face it cuts through.
                var drawEntities = new List<Entity>();
                var doorBreakPoints = new List<Point3d>(); //全部门锚点
                var controlBreakPoints = new List<Point3d>();//控制室锚点
                var outDoorBreakPoints = new List<Point3d>(); //主门锚点
                // For each use type only the first matching DTO counts. A width of 0 then sets the
                // variable to null, which means that opening is not drawn at all.
                var door = doorDtos.Find(m => m.UseType == DoorUseageType.Examine);
                var extraDoor = doorDtos.Find(m => m.UseType == DoorUseageType.Control);
                var corridor = doorDtos.Find(m => m.UseType == DoorUseageType.Passage);
                var window = doorDtos.Find(m => m.UseType == DoorUseageType.Window);
                if (door.Width == 0) door = null;
                if (extraDoor.Width == 0) extraDoor = null;
                if (corridor.Width == 0) corridor = null;
                if (window.Width == 0) window = null;

                var shieldingThickness = examineRoomDto.ShieldingWallThickness;
                // Depth of the corridor drawn outside the examine door; 0 suppresses the corridor.
                var corridorLength = corridorDto.Width;

                #region 检查室位置

                // doorOrigin and doorXPoint mark the opening on the inner face of the wall, and
                // the B points mark the same opening one thickness further out. openType becomes
                // the side the leaf swings toward, which DrawDoor uses for the swing direction.
                if (door != null)
                {
                    var doorWidth = (double)door.Width;
                    var doorOrigin = Point3d.Origin;
                    var doorXPoint = Point3d.Origin;
                    var doorOriginB = Point3d.Origin;
                    var doorXPointB = Point3d.Origin;
                    var corridorOrigin = Point3d.Origin;
                    var corridorXPoint = Point3d.Origin;
                    var openType = door.LocationType;
                    switch (door.LocationType)
                    {
                        case LocationType.Top:
                            // Top wall: Location is measured along X from the inner top-left
                            // corner, and the outer face lies one thickness above it.
                            doorOrigin = examineOrigin.MoveToX(door.Location * vector);
                            doorXPoint = doorOrigin.MoveToX(doorWidth * vector);
                            doorOriginB = doorOrigin.MoveToY(thickness);
                            doorXPointB = doorXPoint.MoveToY(thickness);
                            openType = door.OpenType == OpenType.Double ? LocationType.Top : LocationType.Bottom;
                            corridorOrigin = examineOrigin.ToY(corridorLength);
                            corridorXPoint = examineXPoint.ToY(corridorLength + examineRoomDto.WallThickness);
                            break;
                        case LocationType.Bottom:
                            // Bottom wall: its outer face is the control room's top edge, so the
                            // outer pair cuts the control room rectangle and is kept out of
                            // outDoorBreakPoints below.
                            doorOrigin = examineOrigin.MoveToXY(door.Location * vector, -examineRoomDto.Width);
                            doorXPoint = doorOrigin.MoveToX(doorWidth * vector);
                            doorOriginB = doorOrigin.MoveToY(-thickness);
                            doorXPointB = doorXPoint.MoveToY(-thickness);
                            controlBreakPoints.Add(doorOriginB);
                            controlBreakPoints.Add(doorXPointB);
                            openType = door.OpenType == OpenType.Outside ? LocationType.Bottom : LocationType.Top;
                            corridorOrigin = examineOrigin.ToY(-corridorLength);
                            corridorXPoint = examineXPoint.ToY(-corridorLength);
                            break;
                        case LocationType.Left:
                            // Side walls: Location is measured downward from the top inner corner,
                            // and the opening extends a further door width downward.
                            doorOrigin = examineLeftPointX.MoveToY(-door.Location);
                            doorXPoint = doorOrigin.MoveToY(-doorWidth);
                            doorOriginB = doorOrigin.MoveToX(-thickness);
                            doorXPointB = doorOriginB.MoveToY(-doorWidth);
                            openType = door.OpenType == OpenType.Double ? LocationType.Left : LocationType.Right;
                            corridorOrigin = examineOrigin.ToX(-corridorLength - examineRoomDto.WallThickness);
                            corridorXPoint = examineOrigin.ToXY(-corridorLength - examineRoomDto.WallThickness * 2, -examineRoomDto.Width);
                            break;
                        case LocationType.Right:
                            doorOrigin = examineRightPointX.MoveToY(-door.Location);
                            doorXPoint = doorOrigin.MoveToY(-doorWidth);
                            doorOriginB = doorOrigin.MoveToX(thickness);
                            doorXPointB = doorOriginB.MoveToY(-doorWidth);
                            openType = door.OpenType == OpenType.Double ? LocationType.Right : LocationType.Left;
                            corridorOrigin = examineXPoint.ToX(corridorLength);
                            corridorXPoint = examineXPoint.ToXY(corridorLength + examineRoomDto.WallThickness, -examineRoomDto.Width);
                            break;
                    }
                    doorBreakPoints.Add(doorOrigin);
                    doorBreakPoints.Add(doorXPoint);
                    // Only doors on the top or side walls cut the outer wall outline.
                    if (door.LocationType != LocationType.Bottom)
                    {
                        outDoorBreakPoints.Add(doorOriginB);
                        outDoorBreakPoints.Add(doorXPointB);
                    }

                    // Doors that open inward are drawn from the inner-face point; every other open
                    // type is drawn from the outer-face point.
                    var openSite = door.OpenType == OpenType.Inside ? doorOrigin : doorOriginB;
                    var doorEntities = DrawingExtension.DrawDoor(openSite,
                        door.DoorType, door.Width, vector, openType, layerTable);
                    // Door symbols appear only in the layout. Both plans still get the wall gap
                    // and the width dimension, and the corridor as well unless the door is on the
                    // bottom wall or corridorLength is 0.
                    if (isLayout) drawEntities.AddRange(doorEntities);
                    // Width dimension on the outer face, on the door's own side. In
                    // DrawingDimension, DoorWindow items have their points pushed out by 10 and
                    // the dimension line placed a further 24 beyond.
                    TempDimensionDatas.Add(new DimensionData()
                    {
                        RotateDimensionType = RotateDimensionType.DoorWindow,
                        DirectionType = door.LocationType,
                        X1 = doorOriginB.X,
                        Y1 = doorOriginB.Y,
                        X2 = doorXPointB.X,
                        Y2 = doorXPointB.Y,
                        LeadFixedDistance = 24
                    });
                    if (door.LocationType != LocationType.Bottom && corridorLength != 0)
                    {
                        //绘制装甲走廊+墙体
                        var rect = EntityHelper.GetRectangle(corridorOrigin, corridorXPoint);
                        rect.SetLayer(layerTable, "L00_WALLS");
                        drawEntities.Add(rect);
                    }
                }
                #endregion

                #region 控制室位置

                if (controlRoomDto != null)
                {
                    if (extraDoor != null)
                    {
                        var extraDoorWidth = (double)extraDoor.Width;
                        var extraDoorOrigin = Point3d.Origin;
                        var extraDoorXPoint = Point3d.Origin;
                        var extraDoorOriginB = Point3d.Origin;
                        var extraDoorXPointB = Point3d.Origin;
                        var openType = extraDoor.LocationType;
                        // Control-room door. For the top and bottom walls Location is measured
                        // along X from the control room's left corner. For the side walls it is
                        // measured from the examine room's inner top edge, hence the subtraction
                        // of Width and thickness. Example: Width 5000, thickness 300 and Location
                        // 6000 put the opening 700 below the control room's top.
                        switch (extraDoor.LocationType)
                        {
                            case LocationType.Top:
                                // The top wall is the shared wall, so the B pair lands on the
                                // examine room's inner bottom face and cuts the examine rectangle
                                // through doorBreakPoints.
                                extraDoorOrigin = examineOrigin.MoveToXY((controlRoomDto.Location + extraDoor.Location) * vector,
                                        -(examineRoomDto.Width + thickness));
                                extraDoorXPoint = extraDoorOrigin.MoveToX(extraDoorWidth * vector);
                                extraDoorOriginB = extraDoorOrigin.MoveToY(thickness);
                                extraDoorXPointB = extraDoorXPoint.MoveToY(thickness);
                                doorBreakPoints.Add(extraDoorOriginB);
                                doorBreakPoints.Add(extraDoorXPointB);

                                openType = extraDoor.OpenType == OpenType.Inside ? LocationType.Top : LocationType.Bottom;
                                break;
                            case LocationType.Bottom:
                                extraDoorOrigin =
                                    examineOrigin.MoveToXY((controlRoomDto.Location + extraDoor.Location) * vector,
                                        -(examineRoomDto.Width + thickness + controlRoomDto.Width));
                                extraDoorXPoint = extraDoorOrigin.MoveToX(extraDoorWidth * vector);
                                extraDoorOriginB = extraDoorOrigin.MoveToY(-thickness);
                                extraDoorXPointB = extraDoorXPoint.MoveToY(-thickness);
                                openType = extraDoor.OpenType == OpenType.Double ? LocationType.Bottom : LocationType.Top;
                                break;
                            case LocationType.Left:
                                extraDoorOrigin = examineLeftPointY.MoveToY(-(extraDoor.Location - thickness - examineRoomDto.Width));
                                extraDoorXPoint = extraDoorOrigin.MoveToY(-extraDoorWidth);
                                extraDoorOriginB = extraDoorOrigin.MoveToX(-thickness);
                                extraDoorXPointB = extraDoorOriginB.MoveToY(-extraDoorWidth);
                                openType = extraDoor.OpenType == OpenType.Double ? LocationType.Left : LocationType.Right;
                                break;
                            case LocationType.Right:
                                extraDoorOrigin = examineRightPointY.MoveToY(-(extraDoor.Location - thickness - examineRoomDto.Width));
                                extraDoorXPoint = extraDoorOrigin.MoveToY(-extraDoorWidth);
                                extraDoorOriginB = extraDoorOrigin.MoveToX(thickness);
                                extraDoorXPointB = extraDoorOriginB.MoveToY(-extraDoorWidth);
                                openType = extraDoor.OpenType == OpenType.Double ? LocationType.Right : LocationType.Left;
                                break;
                        }
                        // The inner pair always cuts the control room rectangle; doors on any wall
                        // except the top also cut the outer outline.
                        controlBreakPoints.Add(extraDoorOrigin);
                        controlBreakPoints.Add(extraDoorXPoint);
                        if (extraDoor.LocationType != LocationType.Top)
                        {
                            outDoorBreakPoints.Add(extraDoorOriginB);
                            outDoorBreakPoints.Add(extraDoorXPointB);
                        }

                        // Here OpenType.Outside draws the leaf from the point on the control
                        // room's face, and any other open type draws it from the B point.
                        var openSite = extraDoor.OpenType == OpenType.Outside ? extraDoorOrigin : extraDoorOriginB;
                        var doorEntities = DrawingExtension.DrawDoor(openSite,
                            extraDoor.DoorType, extraDoor.Width, vector, openType, layerTable);
                        if (isLayout) drawEntities.AddRange(doorEntities);
                        TempDimensionDatas.Add(new DimensionData()
                        {
                            RotateDimensionType = RotateDimensionType.DoorWindow,
                            DirectionType = extraDoor.LocationType,
                            X1 = extraDoorOriginB.X,
                            Y1 = extraDoorOriginB.Y,
                            X2 = extraDoorXPointB.X,
                            Y2 = extraDoorXPointB.Y,
                            LeadFixedDistance = 24
                        });
                    }
                }
                #endregion

                #region 设备吊装口+窗口

                var breakPoints = new List<Point3d>();
                var topWindowPoints = new List<Point3d>() { examineBottomPoint };

                // The passage opening always sits on the examine room's bottom wall, at Location
                // along X. Its outer pair cuts the outer outline when there is no control room;
                // otherwise it cuts the control room rectangle, whose top edge is then that face.
                if (corridor != null)
                {
                    var width = corridor.Width;
                    var outCorridorOrigin = examineOrigin.MoveToXY(corridor.Location * vector, -examineRoomDto.Width);
                    var outCorridorXPoint = outCorridorOrigin.MoveToX(width * vector);
                    var outCorridorOriginB = outCorridorOrigin.MoveToY(-thickness);
                    var outCorridorXPointB = outCorridorXPoint.MoveToY(-thickness);
                    doorBreakPoints.Add(outCorridorOrigin);
                    doorBreakPoints.Add(outCorridorXPoint);
                    if (controlRoomDto == null)
                    {
                        outDoorBreakPoints.Add(outCorridorOriginB);
                        outDoorBreakPoints.Add(outCorridorXPointB);
                    }
                    else
                    {
                        controlBreakPoints.Add(outCorridorOriginB);
                        controlBreakPoints.Add(outCorridorXPointB);
                    }

                    var corridorOpenType = corridor.LocationType;
                    var corridorOpenSite = outCorridorOrigin;
                    // Inside swings up from the inner-face point and Outside swings down from the
                    // outer-face point. Any other open type keeps the DTO's LocationType and the
                    // inner-face point.
                    switch (corridor.OpenType)
                    {
                        case OpenType.Inside:
                            corridorOpenType = LocationType.Top;
                            corridorOpenSite = outCorridorOrigin;
                            break;
                        case OpenType.Outside:
                            corridorOpenType = LocationType.Bottom;
                            corridorOpenSite = outCorridorOriginB;
                            break;
                    }
                    // The chosen swing side is written back into the DTO, so the caller's DoorDtos
                    // entry is changed by this call.
                    corridor.LocationType = corridorOpenType;
                    var doorEntities = DrawingExtension.DrawDoor(corridorOpenSite,
                        corridor.DoorType, corridor.Width, vector, corridorOpenType, layerTable);
                    if (isLayout) drawEntities.AddRange(doorEntities);

                    // breakPoints gathers the outer-face pairs of the passage and the window for
                    // the gap dimension below; topWindowPoints gathers the same pairs for the
                    // chained dimension along the bottom.
                    breakPoints.Add(outCorridorOriginB);
                    breakPoints.Add(outCorridorXPointB);
                    topWindowPoints.Add(outCorridorOriginB);
                    topWindowPoints.Add(outCorridorXPointB);
                }

                if (window != null)
                {
                    var width = (double)window.Width;
                    // Window on the bottom wall: a rectangle filling the wall thickness across the
                    // window width, plus a line along the middle of the wall, both on L01_WINDOWS.
                    // Its break points follow the same rules as the passage, and it gets no door
                    // symbol.
                    var outwindowOrigin = examineOrigin.MoveToXY(window.Location * vector, -examineRoomDto.Width);
                    var outwindowXPoint = outwindowOrigin.MoveToX(width * vector);
                    var outwindowOriginB = outwindowOrigin.MoveToY(-thickness);
                    var outwindowXPointB = outwindowXPoint.MoveToY(-thickness);

                    var rect = EntityHelper.GetRectangle(outwindowOrigin, width * vector, -thickness);
                    rect.SetLayer(layerTable, "L01_WINDOWS");
                    drawEntities.Add(rect);
                    var center = outwindowOrigin.Center(outwindowOriginB);
                    var point1 = center.MoveToX(width * vector);
                    var line = new Line(center, point1);
                    line.SetLayer(layerTable, "L01_WINDOWS");

                    drawEntities.Add(line);

                    doorBreakPoints.Add(outwindowOrigin);
                    doorBreakPoints.Add(outwindowXPoint);
                    if (controlRoomDto == null)
                    {
                        outDoorBreakPoints.Add(outwindowOriginB);
                        outDoorBreakPoints.Add(outwindowXPointB);
                    }
                    else
                    {
                        controlBreakPoints.Add(outwindowOriginB);
                        controlBreakPoints.Add(outwindowXPointB);
                    }
                    breakPoints.Add(outwindowOriginB);
                    breakPoints.Add(outwindowXPointB);
                    topWindowPoints.Add(outwindowOriginB);
                    topWindowPoints.Add(outwindowXPointB);
                }
                #endregion
                // Height of the opening dimensions: 60 above examineLeftPoint, and with a control
                // room also lowered by the control room's width. Example: Width 5000, thickness
                // 300 and control Width 3000 give -5300 + 60 - 3000 = -8240; with no control room
                // it is -7300 + 60 = -7240.
                var controlMiddleY = examineLeftPoint.Y - 300 + 360;
                if (controlRoomDto != null) controlMiddleY -= controlRoomDto.Width;

                // All chain points are moved to that height, duplicates under
                // Point3dEqualityComparer are removed, and the rest are sorted by X. Consecutive
                // pairs then form a chained dimension, with examineBottomPoint as one of the
                // points. Example: a window from 1000 to 2200 and examineBottomPoint at x = 5000
                // give dimensions 1000–2200 and 2200–5000.
                topWindowPoints = topWindowPoints.Select(x => new Point3d(x.X, controlMiddleY, 0)).ToList();
                topWindowPoints = topWindowPoints.Distinct(new Point3dEqualityComparer()).ToList();
                topWindowPoints = topWindowPoints.OrderBy(x => x.X).ToList();

                // With only one point left after de-duplication, no chained dimension is queued.
                for (int i = 0; i < topWindowPoints.Count - 1; i++)
                {
                    var startPoint = topWindowPoints[i];
                    var endPoint = topWindowPoints[i + 1];
                    TempDimensionDatas.Add(new DimensionData()
                    {
                        RotateDimensionType = RotateDimensionType.DoorWindow,
                        DirectionType = LocationType.Bottom,
                        X1 = startPoint.X,
                        Y1 = controlMiddleY,
                        X2 = endPoint.X,
                        Y2 = controlMiddleY,
                        LeadFixedDistance = 24
                    });
                }

                // This runs only when both the passage and the window exist. After sorting by X,
                // points 1 and 2 are the facing edges of the two openings, so this dimension
                // measures the gap between them. Example: openings at 500–1500 and 2000–3200 give
                // 1500–2000.
                if (breakPoints.Count == 4)
                {
                    breakPoints = breakPoints.OrderBy(m => m.X).ToList();
                    var endPoint1 = breakPoints[1];
                    var endPoint2 = breakPoints[2];
                    TempDimensionDatas.Add(new DimensionData()
                    {
                        RotateDimensionType = RotateDimensionType.DoorWindow,
                        DirectionType = LocationType.Bottom,
                        X1 = endPoint1.X,
                        Y1 = controlMiddleY,
                        X2 = endPoint2.X,
                        Y2 = controlMiddleY,
                        LeadFixedDistance = 24
                    });
                }
                #region 护盾墙

                if (shieldingThickness != 0)
                {
                    // The shielding rectangle is inset by ShieldingWallThickness on all four sides
                    // of the examine room. Example: a 7000 × 5000 room with shielding 200 gets its
                    // corner at (200, -200) and a net size of 6600 × 4600, which the net
                    // dimensions below then use.
                    var shiRectOrigin = examineOrigin.ToXY(shieldingThickness * vector, -shieldingThickness);
                    var shiRect = EntityHelper.GetRectangle(shiRectOrigin, (examineRoomDto.Length - shieldingThickness * 2) * vector,
                        -(examineRoomDto.Width - shieldingThickness * 2));
                    shiRect.SetLayer(layerTable, "L09_SHIELDING");
                    drawEntities.Add(shiRect);

                    _shieldingOrigin = new ShieldingWallOrigin()
                    {
                        Origin = shiRectOrigin,
                        X = examineRoomDto.Length - shieldingThickness * 2,
                        Y = examineRoomDto.Width - shieldingThickness * 2
                    };
                }

                #endregion

                // The examine room's inner rectangle. Its extents are stored before any rotation,
                // for use by DrawingDevice.
                var rectExamine = EntityHelper.GetRectangle(examineOrigin, examineRoomDto.Length * vector, -examineRoomDto.Width);
                rectExamine.SetLayer(layerTable, "L00_WALLS");
                _examineInRoom_Ground = rectExamine.GeometricExtents;

                //墙体分割
                var newLines = EntityHelper.SplitPolyline(rectExamine, doorBreakPoints);
                // SplitPolyline cuts the rectangle at the break points. Only odd-indexed pieces
                // are kept as wall, so the pieces are taken to alternate with the openings, and
                // piece 0 and every other even piece are dropped.
                for (int i = 0; i < newLines.Count; i++)
                {
                    if (i % 2 != 0)
                    {
                        drawEntities.Add(newLines[i]);
                    }
                }

                // When nothing was split, the whole rectangle goes straight into the database. It
                // is then neither rotated nor listed in LayoutEntities or GroundEntities.
                if (newLines.Count == 0) host.AddEntity(rectExamine);
                else
                {
                    // Door jambs: each inner break point is joined to the point exactly one wall
                    // thickness away, searched first in outDoorBreakPoints and then in
                    // controlBreakPoints. List<Point3d>.Find returns default(Point3d), the origin,
                    // when nothing matches, so an origin result leaves that point without a jamb.
                    doorBreakPoints.ForEach(m =>
                    {
                        var point = outDoorBreakPoints.Find(n => n.DistanceTo(m) == thickness);
                        if (point == Point3d.Origin)
                        {
                            point = controlBreakPoints.Find(n => n.DistanceTo(m) == thickness);
                            if (point == Point3d.Origin) return;
                        }
                        var wall = new Line(m, point);
                        wall.SetLayer(layerTable, "L00_WALLS");

                        drawEntities.Add(wall);
                    });
                }

                // Net-size dimensions measure the shielding rectangle when one exists, and the
                // examine room otherwise.
                var dimMiddlePoint = examineOrigin;

                var dimMiddleLength = examineRoomDto.Length;
                var dimMiddleWidth = examineRoomDto.Width;
                if (_shieldingOrigin != null)
                {
                    // With shielding, two extra top dimensions measure the inset at each end, 2 ×
                    // WallThickness above the shielding's top: from the shielding corner to the
                    // inner wall on the left, and from the inner wall to the shielding edge on the
                    // right. Both are drawn on L09_SHIELDING.
                    dimMiddlePoint = _shieldingOrigin.Origin;
                    dimMiddleLength = _shieldingOrigin.X;
                    dimMiddleWidth = _shieldingOrigin.Y;

                    //护盾墙上方尺寸
                    var dim = new DimensionData()
                    {
                        RotateDimensionType = RotateDimensionType.Wall,
                        DirectionType = LocationType.Top,
                        X1 = dimMiddlePoint.X,
                        Y1 = dimMiddlePoint.Y + examineRoomDto.WallThickness * 2,
                        X2 = examineOrigin.X,
                        Y2 = dimMiddlePoint.Y + examineRoomDto.WallThickness * 2,
                        LeadFixedDistance = 78,
                        CustomLayer = "L09_SHIELDING",
                    };
                    TempDimensionDatas.Add(dim);

                    dim = new DimensionData()
                    {
                        RotateDimensionType = RotateDimensionType.Wall,
                        DirectionType = LocationType.Top,
                        X1 = examineOrigin.X + examineRoomDto.Length * vector,
                        Y1 = dimMiddlePoint.Y + examineRoomDto.WallThickness * 2,
                        X2 = dimMiddlePoint.X + dimMiddleLength * vector,
                        Y2 = dimMiddlePoint.Y + examineRoomDto.WallThickness * 2,
                        LeadFixedDistance = 68,
                        CustomLayer = "L09_SHIELDING",
                    };
                    TempDimensionDatas.Add(dim);
                }

                // Vertical net-width dimension carrying the examine-room caption (TextType 1),
                // placed 2 × WallThickness to the left of the reference corner.
                var dim1 = new DimensionData()
                {
                    RotateDimensionType = RotateDimensionType.Wall,
                    DirectionType = LocationType.Left,
                    X1 = dimMiddlePoint.X - examineRoomDto.WallThickness * 2,
                    Y1 = dimMiddlePoint.Y,
                    X2 = dimMiddlePoint.X - examineRoomDto.WallThickness * 2,
                    Y2 = dimMiddlePoint.Y - dimMiddleWidth,
                    LeadFixedDistance = 66,
                    TextType = 1,
                };
                // With the examine door on the left wall, the dimension moves to 2 × WallThickness
                // right of examineXPoint and faces right. Its top is then the wall corner's Y, not
                // the shielding corner's.
                if (door != null && door.LocationType == LocationType.Left)
                {
                    dim1.X1 = examineXPoint.X + examineRoomDto.WallThickness * 2;
                    dim1.Y1 = examineXPoint.Y;

                    dim1.X2 = examineXPoint.X + examineRoomDto.WallThickness * 2;
                    dim1.Y2 = examineXPoint.Y - dimMiddleWidth;
                    dim1.DirectionType = vector == 1 ? LocationType.Right : LocationType.Left;
                }
                else
                {
                    dim1.DirectionType = vector == 1 ? LocationType.Left : LocationType.Right;
                }
                TempDimensionDatas.Add(dim1);


                // Horizontal net-length dimension, 2 × WallThickness above the reference
                // rectangle, with the same caption.
                var dim2 = new DimensionData()
                {
                    RotateDimensionType = RotateDimensionType.Wall,
                    DirectionType = LocationType.Top,
                    X1 = dimMiddlePoint.X,
                    Y1 = dimMiddlePoint.Y + examineRoomDto.WallThickness * 2,
                    X2 = dimMiddlePoint.X + dimMiddleLength * vector,
                    Y2 = dimMiddlePoint.Y + examineRoomDto.WallThickness * 2,
                    LeadFixedDistance = 68,
                    TextType = 1
                };
                TempDimensionDatas.Add(dim2);

                // The control room rectangle is stored, split and given jambs the same way as the
                // examine room, except that its jambs are only looked up in outDoorBreakPoints.
                if (controlRoomDto != null)
                {
                    //控制室位置
                    var rectConsole = EntityHelper.GetRectangle(examineLeftPoint, controlRoomDto.Length * vector, -controlRoomDto.Width);
                    rectConsole.SetLayer(layerTable, "L00_WALLS");
                    //绘制控制室外型
                    _controlInRoom_Ground = rectConsole.GeometricExtents;


                    //墙体分割
                    newLines = EntityHelper.SplitPolyline(rectConsole, controlBreakPoints);
                    for (int i = 0; i < newLines.Count; i++)
                    {
                        if (i % 2 != 0)
                        {
                            drawEntities.Add(newLines[i]);
                        }
                    }

                    if (newLines.Count == 0) host.AddEntity(rectConsole);
                    else
                    {
                        controlBreakPoints.ForEach(m =>
                        {
                            var point = outDoorBreakPoints.Find(n => n.DistanceTo(m) == thickness);
                            if (point == Point3d.Origin) return;

                            var wall = new Line(m, point);
                            wall.SetLayer(layerTable, "L00_WALLS");
                            drawEntities.Add(wall);
                        });
                    }


                    // Control-room net width and length dimensions (TextType 2), placed to the
                    // left of and below the control room. The width dimension moves to the right
                    // side when the control door is on the left wall.
                    var dim3 = new DimensionData()
                    {
                        RotateDimensionType = RotateDimensionType.Wall,
                        DirectionType = LocationType.Left,
                        X1 = examineLeftPoint.X - examineRoomDto.WallThickness * 2,
                        Y1 = examineLeftPoint.Y,
                        X2 = examineLeftPoint.X - examineRoomDto.WallThickness * 2,
                        Y2 = examineLeftPoint.Y - controlRoomDto.Width,
                        LeadFixedDistance = 66,
                        TextType = 2
                    };
                    if (extraDoor != null && extraDoor.LocationType == LocationType.Left)
                    {
                        dim3.X1 = examineBottomPoint.X + examineRoomDto.WallThickness * 2;
                        dim3.Y1 = examineBottomPoint.Y;

                        dim3.X2 = examineBottomPoint.X + examineRoomDto.WallThickness * 2;
                        dim3.Y2 = examineBottomPoint.Y - controlRoomDto.Width;
                        dim3.DirectionType = vector == 1 ? LocationType.Right : LocationType.Left;
                    }
                    else
                    {
                        dim3.DirectionType = vector == 1 ? LocationType.Left : LocationType.Right;
                    }

                    TempDimensionDatas.Add(dim3);
                    var dim4 = new DimensionData()
                    {
                        RotateDimensionType = RotateDimensionType.Wall,
                        DirectionType = LocationType.Bottom,
                        X1 = examineLeftPoint.X,
                        Y1 = examineLeftPoint.Y - controlRoomDto.Width - examineRoomDto.WallThickness * 2,
                        X2 = examineLeftPoint.X + controlRoomDto.Length,
                        Y2 = examineLeftPoint.Y - controlRoomDto.Width - examineRoomDto.WallThickness * 2,
                        LeadFixedDistance = 66,
                        TextType = 2
                    };
                    TempDimensionDatas.Add(dim4);
                }

                //成片外墙体
                if (controlRoomDto != null)
                {
                    // Outer outline around both rooms. The top corners sit one thickness outside
                    // the examine room, the examine room's side edges end at y = -Width (the top
                    // of the shared wall), and the control room's outer sides run from its top
                    // edge down to one thickness below its bottom.
                    var leftXPointY = examineLeftPointX.MoveToXY(-thickness, thickness);
                    var rightXPointY = examineRightPointX.MoveToXY(thickness, thickness);
                    var rightBottomXPoint = rightXPointY.MoveToY(-examineRoomDto.Width - thickness);
                    var leftBottomXPoint = leftXPointY.MoveToY(-examineRoomDto.Width - thickness);

                    var leftXPointC = examineLeftPointY.MoveToX(-thickness);
                    var rightXPointC = examineRightPointY.MoveToX(thickness);
                    var rightBottomXPointC = rightXPointC.MoveToY(-controlRoomDto.Width - thickness);
                    var leftBottomXPointC = leftXPointC.MoveToY(-controlRoomDto.Width - thickness);

                    // rightBigXPoint is the corner where the outline steps between the two rooms'
                    // right edges. If the examine room reaches further right, the step is at the
                    // control room's top; otherwise it is at y = -Width. Example: examine outer
                    // right 7300 and control outer right 4300 give a corner at (7300, -5300), from
                    // which the outline runs in to (4300, -5300).
                    var rightBigXPoint = new Point3d(rightBottomXPoint.X, rightXPointC.Y, 0);
                    if (rightBottomXPoint.X < rightXPointC.X) rightBigXPoint = new Point3d(rightXPointC.X, rightBottomXPoint.Y, 0);
                    // The left corner mirrors this: when the examine room reaches further left,
                    // the step is at the control room's top, otherwise at y = -Width.
                    var leftBigXPoint = new Point3d(leftXPointC.X, leftBottomXPoint.Y, 0);
                    if (leftBottomXPoint.X < leftXPointC.X) leftBigXPoint = new Point3d(leftBottomXPoint.X, leftXPointC.Y, 0);

                    // The points run clockwise from the top-left corner. De-duplication merges
                    // corners that coincide, for example when both rooms share a right edge, into
                    // one vertex.
                    var biglineList = new List<Point3d> { leftXPointY, rightXPointY, rightBottomXPoint, rightBigXPoint, rightXPointC, rightBottomXPointC, leftBottomXPointC, leftXPointC, leftBigXPoint, leftBottomXPoint };
                    biglineList = biglineList.Distinct(new Point3dEqualityComparer()).ToList();
                    var bigpoly = EntityHelper.GetPolyline(biglineList, true);
                    bigpoly.SetLayer(layerTable, "L00_WALLS");

                    //门分割线
                    var polyBigEntities = EntityHelper.SplitPolyline(bigpoly, outDoorBreakPoints);
                    // The outline is split at the outer door points under the same odd-index rule.
                    // An outline that gets no cuts is added whole and unrotated.
                    for (int i = 0; i < polyBigEntities.Count; i++)
                    {
                        if (i % 2 != 0)
                        {
                            polyBigEntities[i].SetLayer(layerTable, "L00_WALLS");
                            drawEntities.Add(polyBigEntities[i]);
                        }
                    }

                    if (polyBigEntities.Count == 0) host.AddEntity(bigpoly);
                }
                else
                {
                    // Without a control room, the outline is the examine room grown by one
                    // thickness on every side. Example: a 7000 × 5000 room with thickness 300
                    // spans (-300, 300) to (7300, -5300).
                    var leftXPointY = examineLeftPointX.MoveToXY(-thickness, thickness);
                    var rightXPointY = examineRightPointX.MoveToXY(thickness, thickness);
                    var rightBottomXPoint = rightXPointY.MoveToY(-examineRoomDto.Width - thickness * 2);
                    var leftBottomXPoint = leftXPointY.MoveToY(-examineRoomDto.Width - thickness * 2);

                    var biglineList = new List<Point3d>() { leftXPointY, rightXPointY, rightBottomXPoint, leftBottomXPoint };
                    var bigpoly = EntityHelper.GetPolyline(biglineList, true);
                    bigpoly.SetLayer(layerTable, "L00_WALLS");

                    //门分割线
                    var polyBigEntities = EntityHelper.SplitPolyline(bigpoly, outDoorBreakPoints);
                    for (int i = 0; i < polyBigEntities.Count; i++)
                    {
                        if (i % 2 != 0)
                        {
                            polyBigEntities[i].SetLayer(layerTable, "L00_WALLS");
                            drawEntities.Add(polyBigEntities[i]);
                        }

                    }

                    if (polyBigEntities.Count == 0) host.AddEntity(bigpoly);

                }

                // Rotation by -Angle degrees about the world origin, not about the room, so the
                // shifted ground copy also swings around the origin.
                var mat = Matrix3d.Rotation(GMath.DegreesToRadians * -examineRoomDto.Angle, Vector3d.ZAxis, Point3d.Origin);
                drawEntities.ForEach(m =>
                {
                    m.TransformBy(mat);
                    host.AddEntity(m);
                });

                if (isLayout)
                {
                    LayoutEntities.AddRange(drawEntities);
                }
                else
                {
                    GroundEntities.AddRange(drawEntities);
                }
                host.Commit();
            }
        }

        /// <summary>
        /// 绘制设备等-室内外
        /// </summary>
        /// <param name="database"></param>
        /// <param name="drawDataDto"></param>
        public void DrawingDevice(Database database, bool isLayout, DrawDataDto drawDataDto)
        {
            var examineRoomDto = drawDataDto.ExamineRoomDto;
            // Only devices flagged for this pass are drawn. The examine origin is recomputed the
            // same way as in DrawingFramework, so device and trench positions are relative to the
            // examine room's inner top-left corner.
            var deviceDtos = drawDataDto.DeviceDtos.FindAll(m => m.IsLayout == isLayout);
            var cableLineDto = drawDataDto.CableLineDto;
            var obstacleDtos = drawDataDto.ObstacleDtos;
            var doorDtos = drawDataDto.DoorDtos;
            var door = doorDtos.Find(m => m.UseType == DoorUseageType.Examine);
            if (door.Width == 0) door = null;
            var SHeight = 2500;
            using (var host = new TransactionHost(database))
            {
                var layerTable = host.GetObject<LayerTable>(database.LayerTableId);
                var existEntities = new List<Entity>();
                var drawEntities = new List<Entity>();

                var vector = 1;
                var examineOrigin = Point3d.Origin;
                if (!isLayout) examineOrigin = examineOrigin.MoveToX((examineRoomDto.Length + SHeight) * vector);
                var examineXPoint = examineOrigin.MoveToX(examineRoomDto.Length * vector);

                var table = host.GetObject<BlockTable>(database.BlockTableId);
                var linetypeTable = host.GetObject<LinetypeTable>(database.LinetypeTableId);
                var _forceOnce = new List<Entity>();

                // The first Bed device gets its own handling: block, labels, two centre lines and
                // three dimensions. Nothing is drawn for it when its block is missing from the
                // block table.
                var elect = deviceDtos.Find(m => m.DeviceType == DeviceType.Bed);

                if (elect != null && table.Has(elect.Name))
                {
                    var origin = Point3d.Origin;
                    var id = table[elect.Name];
                    origin = examineOrigin.MoveToXY(elect.Position.X * vector, elect.Position.Y);
                    // The block rotation is the negated device angle, the same sign convention as
                    // the room rotation.
                    var br = new BlockReference(origin, id)
                    {
                        Rotation = GMath.DegreesToRadians * elect.Angle * -1
                    };

                    drawEntities.Add(br);

                    // Label positions are used as given, without the examineOrigin offset, and
                    // labels appear only in the layout.
                    if (elect.Texts != null & isLayout)
                    {
                        foreach (var text in elect.Texts)
                        {
                            if (text.Position == null) continue;
                            var textPoint = new Point3d(text.Position.X, text.Position.Y, 0);
                            var dBText = host.GetDBText(textPoint, text.TextString, text.TextHeight);
                            dBText.SetLayer(layerTable, text.Layer);
                            dBText.ColorIndex = text.ColorIndex;
                            drawEntities.Add(dBText);
                        }
                    }

                    _forceOnce = br.GetExplode<Entity>(false);

                    // Centre lines: a vertical one through the bed, from r above the top inner
                    // face down to 0.75 × Width below it, and a horizontal one from the bed to r
                    // left of the left inner face. Example: Width 5000 ends the vertical line at y
                    // = -3750. They get the bed line type and colour only when that line type is
                    // loaded.
                    var r = 15;
                    var startPoint = new Point3d(origin.X, examineOrigin.Y + r, 0);
                    var endPoint = new Point3d(origin.X, examineOrigin.Y - examineRoomDto.Width * 0.75, 0);
                    var line = new Line(startPoint, endPoint);
                    if (linetypeTable.Has(LineTypeConfig.BedCenterLineType))
                    {
                        line.ColorIndex = ColorIndexConfig.BedCenterLineColor;
                        line.LinetypeId = linetypeTable[LineTypeConfig.BedCenterLineType];
                    }

                    var startPointX = new Point3d(examineOrigin.X - r, origin.Y, 0);
                    var endPointX = new Point3d(origin.X, origin.Y, 0);
                    var lineX = new Line(endPointX, startPointX);
                    if (linetypeTable.Has(LineTypeConfig.BedCenterLineType))
                    {
                        lineX.ColorIndex = ColorIndexConfig.BedCenterLineColor;
                        lineX.LinetypeId = linetypeTable[LineTypeConfig.BedCenterLineType];
                    }

                    drawEntities.Add(line);
                    drawEntities.Add(lineX);

                    var dimMiddlePoint = examineOrigin;

                    // In the layout the bed is dimensioned from the shielding corner when there is
                    // one. IsLocationRight measures from the examine room's top-right corner
                    // instead, with the vertical dimension facing right.
                    if (_shieldingOrigin != null && isLayout)
                    {
                        dimMiddlePoint = _shieldingOrigin.Origin;
                    }
                    var middleMulitle = examineRoomDto.IsLocationRight ? -1 : 1;
                    var dimDirectionType = middleMulitle == 1 ? LocationType.Left : LocationType.Right;
                    var dimPoint = middleMulitle == 1 ? dimMiddlePoint : examineXPoint;
                    var len = 28;
                    // The top bed dimension's line moves out from 28 to 38 when the examine door
                    // is on the top wall.
                    if (door != null && door.LocationType == LocationType.Top) len = 38;
                    // Horizontal distance from the reference corner to the bed origin,
                    // WallThickness above that corner. PointFixedDistance r moves its measured
                    // points out by a further 15 in DrawingDimension.
                    TempDimensionDatas.Add(new DimensionData()
                    {
                        RotateDimensionType = RotateDimensionType.Bed,
                        DirectionType = LocationType.Top,
                        X1 = dimPoint.X,
                        Y1 = dimPoint.Y + examineRoomDto.WallThickness,
                        X2 = origin.X,
                        Y2 = dimPoint.Y + examineRoomDto.WallThickness,
                        PointFixedDistance = r,
                        LeadFixedDistance = len
                    });
                    // Vertical distance from the reference corner down to the bed origin, measured
                    // WallThickness outside that corner on the chosen side.
                    TempDimensionDatas.Add(new DimensionData
                    {
                        RotateDimensionType = RotateDimensionType.Bed,
                        DirectionType = dimDirectionType,
                        X1 = dimPoint.X - examineRoomDto.WallThickness * middleMulitle,
                        Y1 = dimPoint.Y,
                        X2 = dimPoint.X - examineRoomDto.WallThickness * middleMulitle,
                        Y2 = origin.Y,
                        PointFixedDistance = r,
                        LeadFixedDistance = 28
                    });

                    //角度标尺
                    var p1 = origin.MoveToY(-examineRoomDto.Width * 0.3);
                    // p1 lies 0.3 × Width straight below the bed origin, and p2 is p1 rotated
                    // about the origin by the block rotation, so the angle between them equals the
                    // bed angle. DrawingDimension draws it only in the layout.
                    var p2 = p1.TransformBy(
                        Matrix3d.Rotation(br.Rotation, Vector3d.ZAxis, origin));
                    TempDimensionDatas.Add(new DimensionData()
                    {
                        X1 = p1.X,
                        Y1 = p1.Y,
                        X2 = p2.X,
                        Y2 = p2.Y,
                        X3 = origin.X,
                        Y3 = origin.Y,
                        IsAngle = true
                    });
                }

                BlockReference electBox = null;

                if (deviceDtos != null)
                {
                    // Every other device whose block exists is inserted like the bed. The last
                    // Electric device in the list becomes electBox, the target of the trench
                    // branch.
                    foreach (var device in deviceDtos)
                    {
                        if (device.DeviceType == DeviceType.Bed) continue;
                        if (!table.Has(device.Name))
                        {
                            continue;
                        }


                        var origin = Point3d.Origin;
                        var id = table[device.Name];
                        origin = examineOrigin.MoveToXY(device.Position.X * vector
                            , device.Position.Y);

                        var br = new BlockReference(origin, id)
                        {
                            Rotation = GMath.DegreesToRadians * device.Angle * -1
                        };

                        drawEntities.Add(br);

                        if (device.Texts != null & isLayout)
                        {
                            foreach (var text in device.Texts)
                            {
                                if (text.Position == null) continue;
                                var textPoint = new Point3d(text.Position.X, text.Position.Y, 0);
                                var dBText = host.GetDBText(textPoint, text.TextString, text.TextHeight);
                                dBText.SetLayer(layerTable, text.Layer);
                                dBText.ColorIndex = text.ColorIndex;
                                drawEntities.Add(dBText);
                            }
                        }
                        if (device.DeviceType == DeviceType.Electric)
                        {
                            electBox = br;
                        }
                    }
                }

                if (obstacleDtos != null)
                {
                    // Obstacle outlines are closed polylines on the wall layer, built from their
                    // vertex coordinates as given, without the examineOrigin offset.
                    foreach (var obstacle in obstacleDtos)
                    {
                        var polygon = new Polyline { Closed = true };
                        polygon.SetLayer(layerTable, "L00_WALLS");

                        for (int i = 0; i < obstacle.Vertexs.Count; i++)
                        {
                            polygon.AddVertexAt(i,
                                    new Point2d(obstacle.Vertexs[i].X, obstacle.Vertexs[i].Y), 0, 0, 0);
                        }
                        drawEntities.Add(polygon);
                    }
                }

                var height = 30;
                // Cable trench, ground plan only. Trench points are offset from examineOrigin,
                // de-duplicated and joined into an open polyline, which OffsetBoxPolyline widens
                // by CableLineRadius into the outline that gets the DOTS hatch. Outline and hatch
                // are added immediately and only recorded in existEntities for the rotation.
                if (!isLayout && cableLineDto != null)
                {
                    var length = cableLineDto.CableLineRadius;
                    var discPoints =
                        cableLineDto.CableTrenchPoints.Select(m => examineOrigin + new Vector3d(m.X * vector, m.Y, 0))
                            .ToList();
                    discPoints =
                        discPoints.Distinct(new Point3dEqualityComparer()).ToList();
                    if (discPoints.Count != 0)
                    {
                        var polyline = EntityHelper.GetPolyline(discPoints, false);
                        polyline.ColorIndex = 6;
                        var polyline1 = polyline.OffsetBoxPolyline(length);
                        polyline1.SetLayer(layerTable, "L20_FLOOR_MOUNTING_ELECT");
                        var id = host.AddEntity(polyline1);
                        existEntities.Add(polyline1);
                        var hatch = EntityHelper.SetHatch(host, "DOTS", "L20_FLOOR_MOUNTING_ELECT", id);
                        existEntities.Add(hatch);

                        #region 电仪管沟

                        //处理电气井出线电仪管沟到控制室
                        if (electBox != null)
                        {
                            // The branch toward the electric box needs at least two trench points,
                            // since discPoints[1] decides which room the trench starts in. A point
                            // outside the examine rectangle selects the control room.
                            var examineRange = EntityHelper.GetRectangle(_examineInRoom_Ground);
                            var controlRange = EntityHelper.GetRectangle(_controlInRoom_Ground);
                            var electTrenchPoint = discPoints[1];

                            //管沟起点
                            var trenchBegin = examineRange.IsInPolygon(electTrenchPoint) ? examineRange : controlRange;

                            //PLC机柜房
                            var trenchEnd = examineRange.IsInPolygon(electBox.GeometricExtents.Center())
                                ? examineRange
                                : controlRange;

                            //重新绘制管道 连通入口
                            var polylineRepair = trenchBegin.GetOffsetCurvesT<Polyline>(-height);
                            // polylineRepair is that room's rectangle offset by -30. Its crossing
                            // with the trench outline nearest the box becomes one end of the
                            // branch. FirstOrDefault yields the origin when there is no crossing,
                            // and then no branch is drawn.
                            var distance = polylineRepair.IntersectByCurve(polyline1)
                                .OrderBy(m => m.DistanceTo(electBox.Position)).FirstOrDefault();
                            if (distance != Point3d.Origin)
                            {
                                // The branch runs from the point on the offset ring closest to the
                                // box, through any ring vertices inside a circle of radius 0.55 ×
                                // the end-to-end distance around the midpoint, to the crossing.
                                // The inserted vertices keep the ring's own order. The circle only
                                // serves this test and is never added.
                                var foot = polylineRepair.GetClosestPointTo(electBox.Position, false);
                                var points = new List<Point3d> { foot, distance };

                                var testCircle = new Circle(foot.Center(distance), Vector3d.ZAxis, foot.DistanceTo(distance) * 0.55);
                                var oldInnerPoints = polylineRepair.GetVertexs();
                                var newInnerPoints = oldInnerPoints.FindAll(
                                    (m => testCircle.Center.DistanceTo(m) < testCircle.Radius));
                                points.InsertRange(1, newInnerPoints);

                                var polyline2 = EntityHelper.GetPolyline(points, false);
                                // The branch is widened and hatched the same way as the main
                                // trench.
                                var polyline3 = polyline2.OffsetBoxPolyline(length);
                                polyline3.SetLayer(layerTable, "L20_FLOOR_MOUNTING_ELECT");
                                var id1 = host.AddEntity(polyline3);
                                existEntities.Add(polyline3);

                                //hatch
                                hatch = EntityHelper.SetHatch(host, "DOTS", "L20_FLOOR_MOUNTING_ELECT", id1);
                                existEntities.Add(hatch);
                            }
                        }

                        #endregion
                    }
                }

                var shortName = "XX-0015A";

                // Level marks are placed in the ground plan only, and only when the mark block is
                // loaded. The device rectangles are built from the extents of every block
                // reference in drawEntities at this point.
                if (!isLayout && table.Has(shortName))
                {
                    //处理仪表出线立位
                    var ranges = drawEntities.FindAll(m => m is BlockReference)
                        .Select(m => EntityHelper.GetRectangle(m.GeometricExtents));

                    //1.先检查室
                    var p = new Line(_examineInRoom_Ground.MinPoint, _examineInRoom_Ground.MaxPoint);
                    // The examine room always gets a search for a mark along its inner diagonal.
                    InsertLevelMark(p, "检查室");

                    //2.再控制室
                    if (_controlInRoom_Ground.MaxPoint != Point3d.Origin)
                    {
                        // Extents still at their default, with MaxPoint at the origin, mean no
                        // control room was drawn, so the control room gets no mark.
                        var p1 = new Line(_controlInRoom_Ground.MinPoint, _controlInRoom_Ground.MaxPoint);
                        InsertLevelMark(p1, "控制室");
                    }

                    // The diagonal is cut into 22 equal steps and points 3 to 19 are tried in
                    // order. The first point whose 50 × 50 box crosses no device rectangle gets
                    // the block with attribute +0.00, plus the room name 30 below it. If no point
                    // qualifies, the room gets no mark. Example: a 22000-long diagonal tries a
                    // point every 1000, from 3000 to 19000.
                    void InsertLevelMark(Line myLine, string content)
                    {
                        var isFind = false;
                        var dis = myLine.Length / 22;
                        for (int i = 3; i < 20; i++)
                        {
                            var point = myLine.GetPointAtDist(dis * i);
                            var disPoly = EntityHelper.GetRectangle(
                                point.ToXY(-25, -25), point.ToXY(25, 25));

                            isFind = ranges.All(m => m.IntersectByCurve(disPoly).Count == 0);
                            if (isFind)
                            {
                                var br = host.InsertBlock(shortName, point, "+0.00", "L90_TEXT_FLOOR_MOUNTING_ELECT");
                                existEntities.Add(br);
                                var text = new DBText
                                {
                                    Position = point.ToY(-30),
                                    HorizontalMode = TextHorizontalMode.TextMid,
                                    TextString = content,
                                    Height = 12.5
                                };
                                // With TextMid justification AutoCAD places the text by
                                // AlignmentPoint, so it is set to the same point as Position.
                                text.AlignmentPoint = text.Position;

                                drawEntities.Add(text);
                                return;
                            }
                        }
                    }
                }

                var mat = Matrix3d.Rotation(GMath.DegreesToRadians * -examineRoomDto.Angle, Vector3d.ZAxis, Point3d.Origin);
                drawEntities.ForEach(m =>
                {
                    m.TransformBy(mat);
                    host.AddEntity(m);
                });
                // existEntities are already in the database, so they are only transformed here.
                // They stay out of LayoutEntities and GroundEntities.
                existEntities.ForEach(m => { m.TransformBy(mat); });

                if (isLayout)
                {
                    LayoutEntities.AddRange(drawEntities);
                }
                else
                {
                    GroundEntities.AddRange(drawEntities);
                }
                host.Commit();
            }
        }

        /// <summary>
        /// 绘制尺寸文字
        /// </summary>
        /// <param name="database"></param>
        /// <param name="drawDataDto"></param>
        /// <param name="layoutDataDto"></param>
        public void DrawingDimension(Database database, bool isLayout, DrawDataDto drawDataDto, LayoutDataDto layoutDataDto)
        {
            // Converts every DimensionData currently in TempDimensionDatas, whichever pass queued
            // it; nothing is removed from the queue here.
            var examineRoomDto = drawDataDto.ExamineRoomDto;
            using (var host = new TransactionHost(database))
            {
                var dimensionEnties = new List<Dimension>();

                var layerTable = host.GetObject<LayerTable>(database.LayerTableId);
                var dimensionTable = host.GetObject<DimStyleTable>(database.DimStyleTableId);
                var table = host.GetObject<BlockTable>(database.BlockTableId);

                foreach (var item in TempDimensionDatas)
                {
                    // Each item starts on the project dimension layer with its own offsets.
                    // DoorWindow items get a fixed 10 for their point offset.
                    var layerhar = "L08_DIM_PROJECT";
                    var pointFixedDistance = item.PointFixedDistance;
                    var leadFixedDistance = item.LeadFixedDistance;
                    var colorIndex = -1;
                    // -1: the colour is left as it is; bed dimensions take the bed centre-line colour.
                    switch (item.RotateDimensionType)
                    {
                        case RotateDimensionType.Wall:
                            break;
                        case RotateDimensionType.DoorWindow:
                            pointFixedDistance = 10;
                            break;
                        case RotateDimensionType.Device:
                            break;
                        case RotateDimensionType.Bed:
                            colorIndex = ColorIndexConfig.BedCenterLineColor;
                            break;
                    }
                    var startPoint = new Point3d(item.X1, item.Y1, 0);
                    var endPoint = new Point3d(item.X2, item.Y2, 0);
                    var middlePoint = startPoint.Center(endPoint);


                    if (item.IsAngle)
                    {
                        // Angle items are skipped outside the layout. Both measured lines start at
                        // the vertex and run to p1 and p2, the arc passes through the midpoint of
                        // p1–p2, and the colour is fixed at 3.
                        if (!isLayout) continue;
                        var arrowPoint = new Point3d(item.X3, item.Y3, 0);
                        var dimension = new LineAngularDimension2(startPoint, arrowPoint, endPoint, arrowPoint, middlePoint, "", database.Dimstyle);

                        dimension.SetLayer(layerTable, layerhar);
                        dimension.ColorIndex = 3;
                        dimensionEnties.Add(dimension);
                    }
                    else
                    {
                        var angle = 0d;
                        // Linear items: both measured points move outward by pointFixedDistance on
                        // the item's side, and the dimension line lies a further leadFixedDistance
                        // beyond their midpoint. Left and Right use a 90° rotation so they measure
                        // along Y. Example: a Top item from (0, 400) to (6600, 400) with lead 68
                        // and no point offset puts the line through (3300, 468).
                        switch (item.DirectionType)
                        {
                            case LocationType.Left:
                                startPoint -= Vector3d.XAxis * pointFixedDistance;
                                endPoint -= Vector3d.XAxis * pointFixedDistance;
                                middlePoint = startPoint.Center(endPoint);
                                middlePoint -= Vector3d.XAxis * leadFixedDistance;
                                angle = GMath.DegreesToRadians * 90;
                                break;
                            case LocationType.Right:
                                startPoint += Vector3d.XAxis * pointFixedDistance;
                                endPoint += Vector3d.XAxis * pointFixedDistance;
                                middlePoint = startPoint.Center(endPoint);
                                middlePoint += Vector3d.XAxis * leadFixedDistance;
                                angle = GMath.DegreesToRadians * 90;
                                break;
                            case LocationType.Top:
                                startPoint += Vector3d.YAxis * pointFixedDistance;
                                endPoint += Vector3d.YAxis * pointFixedDistance;
                                middlePoint = startPoint.Center(endPoint);
                                middlePoint += Vector3d.YAxis * leadFixedDistance;
                                break;
                            case LocationType.Bottom:
                                startPoint -= Vector3d.YAxis * pointFixedDistance;
                                endPoint -= Vector3d.YAxis * pointFixedDistance;
                                middlePoint = startPoint.Center(endPoint);
                                middlePoint -= Vector3d.YAxis * leadFixedDistance;
                                break;
                        }

                        var prixName = string.Empty;

                        // TextType adds a caption to the text: <> keeps AutoCAD's measured value
                        // and \X puts the room caption below the dimension line. Any other
                        // TextType leaves the text empty, which shows only the measured value.
                        switch (item.TextType)
                        {
                            case 1:
                                prixName = "<>\\X检查室净尺寸";
                                break;
                            case 2:
                                prixName = "<>\\X控制室净尺寸";
                                break;
                        }

                        var dimension = new RotatedDimension(angle, startPoint, endPoint, middlePoint, prixName, database.Dimstyle);

                        // CustomLayer overrides the default layer; the shielding dimensions use
                        // this.
                        if (!string.IsNullOrEmpty(item.CustomLayer))
                            layerhar = item.CustomLayer;
                        dimension.SetLayer(layerTable, layerhar);
                        if (colorIndex != -1)
                            dimension.ColorIndex = colorIndex;

                        dimensionEnties.Add(dimension);
                    }
                }

                var mat = Matrix3d.Rotation(GMath.DegreesToRadians * -examineRoomDto.Angle, Vector3d.ZAxis, Point3d.Origin);
                // The named dimension style is applied only when present in the table. Every
                // dimension gets Dimscale 5 and the same rotation about the world origin as the
                // drawn entities.
                dimensionEnties.ForEach(m =>
                {
                    //匹配尺寸样式
                    if (dimensionTable.Has(LineTypeConfig.DimensionStyleType))
                        m.DimensionStyle = dimensionTable[LineTypeConfig.DimensionStyleType];
                    m.Dimscale = 5;
                    m.TransformBy(mat);
                    host.AddEntity(m);
                });
                if (isLayout)
                {
                    LayoutEntities.AddRange(dimensionEnties);
                }
                else
                {
                    GroundEntities.AddRange(dimensionEnties);
                }

                //说明
                if (isLayout)
                {
                    // Layout only: when the title block exists, it is inserted at scale 5.8 at the
                    // centre of everything in LayoutEntities, including the dimensions just added.
                    var blockName = "AAECNSH000110N-140515211056-0004";
                    var blockNameBoom = "go.Now_Boom";
                    var blockNameRisk = "go.Now_Risk";
                    double bili = 5.8;
                    if (table.Has(blockName))
                    {
                        var tableConfig = new TableConfig
                        {
                            versionFormDtos = layoutDataDto.VersionFormDtos,
                            deviceFormDtos = layoutDataDto.DeviceFormDtos,
                            riskDtos = layoutDataDto.RiskDtos,
                            ComponentNames = layoutDataDto.ComponentNames
                        };
                        var insert = new InsertTable();
                        //插入表格
                        var center = LayoutEntities.GetExtents3d().Center();
                        var id = table[blockName];

                        var blockReference1 = host.InsertBlock(blockName, center, bili);

                        // Block attributes are filled from TableInfoDto's public properties,
                        // matched by name. The as-string cast gives null for any property that is
                        // not a string.
                        var dictionary = layoutDataDto.TableInfoDto.GetType().GetProperties().ToDictionary(m => m.Name, n => n.GetValue(layoutDataDto.TableInfoDto) as string);
                        host.UpdateBlockAttribute(blockReference1, dictionary);

                        if (table.Has(blockNameBoom))
                        {
                            // The equipment table block is exploded to get its Table, which is
                            // filled from tableConfig and added. It is skipped when there are no
                            // device rows or no Table comes out.
                            if (layoutDataDto.DeviceFormDtos.Count != 0)
                            {
                                id = table[blockNameBoom];
                                var boomOrigin = center.ToXY(780, 630);
                                var blockReference = new BlockReference(boomOrigin, id);
                                blockReference.ScaleFactors = new Scale3d(bili, bili, bili);
                                var table1 = blockReference.GetExplode<Table>(true).FirstOrDefault();
                                if (table1 != null)
                                {
                                    insert.UpdateTable(host, table1, TabelType.设备表, tableConfig, 1);
                                    host.AddEntity(table1);
                                }
                            }
                        }

                        if (table.Has(blockNameRisk))
                        {
                            id = table[blockNameRisk];

                            // The risk table is handled the same way, offset lower than the
                            // equipment table, and only when RiskDtos has rows. It passes bili
                            // where the equipment table passes 1.
                            var riskOrigin = center.ToXY(780, -85);
                            var blockReference = new BlockReference(riskOrigin, id);
                            blockReference.ScaleFactors = new Scale3d(bili, bili, bili);

                            if (layoutDataDto.RiskDtos.Count != 0)
                            {
                                var table2 = blockReference.GetExplode<Table>(false).FirstOrDefault();
                                if (table2 != null)
                                {
                                    insert.UpdateTable(host, table2, TabelType.风险表, tableConfig, bili);
                                    host.AddEntity(table2);
                                }
                            }
                        }
                    }

                }

                // The title block and tables are added without the room rotation; the whole pass
                // is committed together.
                host.Commit();
            }

        }
    }
}
