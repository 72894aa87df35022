/*
 * Holds the table of recipes that say which result elements come from mixing two input elements.
 * The constructor registers its recipes through AddScheme. AddScheme files each recipe under both
 * orders of the two inputs in a nested forward table. It also appends one reverse entry per result
 * to a list. MixElements answers forward questions from the nested table, while GetElementPath and
 * GetElementParents scan the reverse list to show how an element is made. The reverse list keeps
 * registration order, so the order of AddScheme calls decides which recipe is listed or returned
 * first.
 */
using System.Collections.Generic;
using Alchemy.Core.Enumerations;

namespace Alchemy.Core
{
    /// <summary>
    /// Both lookup tables are private and change only through AddScheme. Because AddScheme is
    /// public, recipes added after construction join the same tables and follow the same ordering
    /// and overwrite rules as the ones the constructor registers.
    /// </summary>
    internal class ElementSchemeProvider
    {
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static ElementSchemeProvider _instance;
        public static ElementSchemeProvider Instance
        {
            get
            {
                // Builds the provider on the first read and returns that same object on later
                // reads. The constructor is also public, so code that calls new gets a separate
                // provider. That provider fills its own tables and shares no state with this
                // shared instance.
                return _instance ?? (_instance = new ElementSchemeProvider());
            }
        }

        /// <summary>
        /// Fills both tables by calling AddScheme once per recipe, in the order written. C# runs
        /// the field initializers for the two tables before this body, so they already exist here
        /// even though they are declared further down. Call order matters because the reverse list
        /// is appended in that order. For an element produced by several recipes, the earliest call
        /// here is the one GetElementParents returns and the first part GetElementPath lists. If a
        /// pair were registered twice, the later call's results would replace the earlier ones in
        /// the forward table.
        /// </summary>
        public ElementSchemeProvider()
        {
            // Both inputs may be the same element. For water with water, AddScheme writes the same
            // inner entry twice, once per direction, so the forward table ends up with a single
            // list for that pair. The reverse list gets one entry for ocean whose two parents are
            // both water.
            AddScheme(new ElementScheme(ElementCode.water, ElementCode.water, new[] { ElementCode.ocean }));
            // This is the first recipe that produces pressure, so GetElementParents(pressure)
            // gives earth and earth. That holds even though boiler with steam further down also
            // yields pressure. GetElementPath(pressure) lists this pair first.
            AddScheme(new ElementScheme(ElementCode.earth, ElementCode.earth, new[]{ElementCode.pressure}));
            // First of the two recipes that produce lava; volcano with pressure further down also
            // yields lava. Because this call comes earlier, GetElementParents(lava) returns fire
            // and earth, not volcano and pressure.
            AddScheme(new ElementScheme(ElementCode.fire, ElementCode.earth, new[]{ElementCode.lava}));
            AddScheme(new ElementScheme(ElementCode.lava, ElementCode.earth, new[]{ElementCode.volcano}));
            // A recipe with two results. AddScheme stores the list lava, ash for both orders of
            // volcano and pressure, so MixElements(volcano, pressure) and MixElements(pressure,
            // volcano) both return a two-item list. It also appends two reverse entries, one for
            // lava and one for ash, each pointing back to volcano and pressure.
            AddScheme(new ElementScheme(ElementCode.volcano, ElementCode.pressure, new[]{ElementCode.lava, ElementCode.ash}));
            AddScheme(new ElementScheme(ElementCode.lava, ElementCode.air, new[]{ElementCode.stone}));
            AddScheme(new ElementScheme(ElementCode.stone, ElementCode.fire, new[]{ElementCode.metal}));
            AddScheme(new ElementScheme(ElementCode.air, ElementCode.air, new[]{ElementCode.wind}));
            AddScheme(new ElementScheme(ElementCode.earth, ElementCode.water, new[] { ElementCode.swamp }));
            AddScheme(new ElementScheme(ElementCode.air, ElementCode.fire, new[] { ElementCode.energy }));
            AddScheme(new ElementScheme(ElementCode.energy, ElementCode.ocean, new[] { ElementCode.life }));
            AddScheme(new ElementScheme(ElementCode.life, ElementCode.ocean, new[] { ElementCode.algae }));
            AddScheme(new ElementScheme(ElementCode.life, ElementCode.swamp, new[] { ElementCode.bacteria }));
            AddScheme(new ElementScheme(ElementCode.bacteria, ElementCode.swamp, new[] { ElementCode.worm, ElementCode.sulfur }));
            AddScheme(new ElementScheme(ElementCode.life, ElementCode.ash, new[] { ElementCode.ghost }));
            AddScheme(new ElementScheme(ElementCode.fire, ElementCode.water, new[] { ElementCode.steam }));
            // Sand has two recipes, this one and air with stone on the next line.
            // GetElementPath(sand) therefore gives the stone name plus the water name, a
            // semicolon, then the air name plus the stone name, in that order.
            // GetElementParents(sand) returns stone and water.
            AddScheme(new ElementScheme(ElementCode.stone, ElementCode.water, new[] { ElementCode.sand }));
            AddScheme(new ElementScheme(ElementCode.air, ElementCode.stone, new[] { ElementCode.sand }));
            AddScheme(new ElementScheme(ElementCode.air, ElementCode.earth, new[] { ElementCode.dust }));
            // Repeated results are kept. Dust with dust stores the list ash, ash and appends two
            // identical reverse entries for ash. As a result, GetElementPath(ash) shows the
            // dust+dust pair twice in a row.
            AddScheme(new ElementScheme(ElementCode.dust, ElementCode.dust, new[] { ElementCode.ash, ElementCode.ash }));
            // This recipe mirrors the one above: ash with ash yields dust twice, so the two
            // recipes form a cycle. Air with earth is registered earlier, so
            // GetElementParents(dust) returns air and earth rather than ash and ash. Traced in
            // call order, the path for dust is air+earth, then ash+ash twice from this call, then
            // dust+earth: four parts joined by semicolons.
            AddScheme(new ElementScheme(ElementCode.ash, ElementCode.ash, new[] { ElementCode.dust, ElementCode.dust }));
            AddScheme(new ElementScheme(ElementCode.dust, ElementCode.fire, new[] { ElementCode.gunpowder }));
            AddScheme(new ElementScheme(ElementCode.dust, ElementCode.water, new[] { ElementCode.mud }));
            AddScheme(new ElementScheme(ElementCode.dust, ElementCode.life, new[] { ElementCode.mite }));
            // The result here is one of its own inputs. Mixing dust with earth returns a list
            // holding dust, and the reverse list gains an entry for dust whose first parent is
            // dust itself. Because two earlier calls already produce dust, this entry is never the
            // one GetElementParents(dust) picks.
            AddScheme(new ElementScheme(ElementCode.dust, ElementCode.earth, new[] { ElementCode.dust }));
            AddScheme(new ElementScheme(ElementCode.life, ElementCode.sand, new[] { ElementCode.seed }));
            AddScheme(new ElementScheme(ElementCode.sand, ElementCode.swamp, new[] { ElementCode.clay }));
            AddScheme(new ElementScheme(ElementCode.sand, ElementCode.fire, new[] { ElementCode.glass }));
            AddScheme(new ElementScheme(ElementCode.sand, ElementCode.worm, new[] { ElementCode.snake }));
            AddScheme(new ElementScheme(ElementCode.sand, ElementCode.water, new[] { ElementCode.beach }));
            AddScheme(new ElementScheme(ElementCode.sand, ElementCode.ocean, new[] { ElementCode.beach }));
            AddScheme(new ElementScheme(ElementCode.sand, ElementCode.sand, new[] { ElementCode.desert }));
            AddScheme(new ElementScheme(ElementCode.pressure, ElementCode.sand, new[] { ElementCode.silicon }));
            AddScheme(new ElementScheme(ElementCode.sand, ElementCode.glass, new[] { ElementCode.hourglass }));
            AddScheme(new ElementScheme(ElementCode.sulfur, ElementCode.life, new[] { ElementCode.bacteria }));
            AddScheme(new ElementScheme(ElementCode.seed, ElementCode.earth, new[] { ElementCode.tree }));
            AddScheme(new ElementScheme(ElementCode.life, ElementCode.stone, new[] { ElementCode.eggs }));
            AddScheme(new ElementScheme(ElementCode.eggs, ElementCode.swamp, new[] { ElementCode.lizard }));
            AddScheme(new ElementScheme(ElementCode.lizard, ElementCode.earth, new[] { ElementCode.beast }));
            AddScheme(new ElementScheme(ElementCode.beast, ElementCode.tree, new[] { ElementCode.monkey }));
            AddScheme(new ElementScheme(ElementCode.monkey, ElementCode.earth, new[] { ElementCode.man }));
            AddScheme(new ElementScheme(ElementCode.beast, ElementCode.life, new[] { ElementCode.man }));
            AddScheme(new ElementScheme(ElementCode.tree, ElementCode.tree, new[] { ElementCode.grove }));
            AddScheme(new ElementScheme(ElementCode.grove, ElementCode.grove, new[] { ElementCode.forest }));
            AddScheme(new ElementScheme(ElementCode.man, ElementCode.metal, new[] { ElementCode.tool }));
            // The result list repeats one input: beast with man yields livestock and man, and the
            // list is stored as given. The reverse list records man as produced by beast and man,
            // but monkey with earth was registered first. GetElementParents(man) therefore returns
            // monkey and earth.
            AddScheme(new ElementScheme(ElementCode.beast, ElementCode.man, new[] { ElementCode.livestock, ElementCode.man }));
            AddScheme(new ElementScheme(ElementCode.beast, ElementCode.forest, new[] { ElementCode.bear }));
            AddScheme(new ElementScheme(ElementCode.bear, ElementCode.tree, new[] { ElementCode.panda }));
            AddScheme(new ElementScheme(ElementCode.beast, ElementCode.water, new[] { ElementCode.shark }));
            AddScheme(new ElementScheme(ElementCode.air, ElementCode.eggs, new[] { ElementCode.bird }));
            AddScheme(new ElementScheme(ElementCode.eggs, ElementCode.fire, new[] { ElementCode.omelette }));
            AddScheme(new ElementScheme(ElementCode.eggs, ElementCode.sand, new[] { ElementCode.turtle }));
            AddScheme(new ElementScheme(ElementCode.turtle, ElementCode.desert, new[] { ElementCode.tortoise }));
            // Three results, two of them equal to the inputs, so MixElements(bird, bird) returns
            // bird, bird, eggs. The reverse list gains two entries for bird and one for eggs.
            // GetElementParents(bird) still returns air and eggs, the bird recipe registered
            // earlier.
            AddScheme(new ElementScheme(ElementCode.bird, ElementCode.bird, new[] { ElementCode.bird, ElementCode.bird, ElementCode.eggs }));
            AddScheme(new ElementScheme(ElementCode.lizard, ElementCode.lizard, new[] { ElementCode.lizard, ElementCode.lizard, ElementCode.eggs }));
            AddScheme(new ElementScheme(ElementCode.snake, ElementCode.snake, new[] { ElementCode.snake, ElementCode.snake, ElementCode.eggs }));
            AddScheme(new ElementScheme(ElementCode.eggs, ElementCode.water, new[] { ElementCode.fish }));
            AddScheme(new ElementScheme(ElementCode.fish, ElementCode.eggs, new[] { ElementCode.caviar }));
            AddScheme(new ElementScheme(ElementCode.earth, ElementCode.eggs, new[] { ElementCode.dinosaur }));
            AddScheme(new ElementScheme(ElementCode.dinosaur, ElementCode.dinosaur, new[] { ElementCode.dinosaur, ElementCode.dinosaur, ElementCode.eggs }));
            AddScheme(new ElementScheme(ElementCode.eggs, ElementCode.life, new[] { ElementCode.chicken }));
            AddScheme(new ElementScheme(ElementCode.silicon, ElementCode.tool, new[] { ElementCode.transistor }));
            AddScheme(new ElementScheme(ElementCode.transistor, ElementCode.tool, new[] { ElementCode.chip }));
            AddScheme(new ElementScheme(ElementCode.chip, ElementCode.tool, new[] { ElementCode.computer }));
            AddScheme(new ElementScheme(ElementCode.transistor, ElementCode.air, new[] { ElementCode.radio }));
            AddScheme(new ElementScheme(ElementCode.radio, ElementCode.radio, new[] { ElementCode.radar }));
            AddScheme(new ElementScheme(ElementCode.water, ElementCode.glass, new[] { ElementCode.ice }));
            AddScheme(new ElementScheme(ElementCode.ice, ElementCode.bear, new[] { ElementCode.polarbear }));
            AddScheme(new ElementScheme(ElementCode.beast, ElementCode.mud, new[] { ElementCode.hippopotamus }));
            // Storm has three recipes: wind with wind here, wind with pressure next, and cloud
            // with energy further down. GetElementPath(storm) lists them in that order, separated
            // by semicolons.
            AddScheme(new ElementScheme(ElementCode.wind, ElementCode.wind, new[] { ElementCode.storm }));
            AddScheme(new ElementScheme(ElementCode.wind, ElementCode.pressure, new[] { ElementCode.storm }));
            AddScheme(new ElementScheme(ElementCode.air, ElementCode.steam, new[] { ElementCode.cloud }));
            AddScheme(new ElementScheme(ElementCode.air, ElementCode.cloud, new[] { ElementCode.sky }));
            AddScheme(new ElementScheme(ElementCode.cloud, ElementCode.cloud, new[] { ElementCode.sky }));
            AddScheme(new ElementScheme(ElementCode.cloud, ElementCode.energy, new[] { ElementCode.storm }));
            AddScheme(new ElementScheme(ElementCode.storm, ElementCode.energy, new[] { ElementCode.tornado }));
            AddScheme(new ElementScheme(ElementCode.storm, ElementCode.storm, new[] { ElementCode.tornado }));
            AddScheme(new ElementScheme(ElementCode.cloud, ElementCode.water, new[] { ElementCode.rain }));
            AddScheme(new ElementScheme(ElementCode.cloud, ElementCode.ice, new[] { ElementCode.snow }));
            AddScheme(new ElementScheme(ElementCode.energy, ElementCode.metal, new[] { ElementCode.electricity }));
            AddScheme(new ElementScheme(ElementCode.storm, ElementCode.electricity, new[] { ElementCode.thunderstorm }));
            AddScheme(new ElementScheme(ElementCode.thunderstorm, ElementCode.water, new[] { ElementCode.rain }));
            AddScheme(new ElementScheme(ElementCode.electricity, ElementCode.glass, new[] { ElementCode.lightbulb }));
            AddScheme(new ElementScheme(ElementCode.lightbulb, ElementCode.electricity, new[] { ElementCode.light }));
            AddScheme(new ElementScheme(ElementCode.light, ElementCode.rain, new[] { ElementCode.rainbow }));
            AddScheme(new ElementScheme(ElementCode.sky, ElementCode.light, new[] { ElementCode.sun }));
            AddScheme(new ElementScheme(ElementCode.bird, ElementCode.ice, new[] { ElementCode.penguin }));
            AddScheme(new ElementScheme(ElementCode.clay, ElementCode.fire, new[] { ElementCode.brick }));
            AddScheme(new ElementScheme(ElementCode.earth, ElementCode.worm, new[] { ElementCode.beetle }));
            AddScheme(new ElementScheme(ElementCode.earth, ElementCode.algae, new[] { ElementCode.mushroom }));
            AddScheme(new ElementScheme(ElementCode.water, ElementCode.seed, new[] { ElementCode.flower }));
            AddScheme(new ElementScheme(ElementCode.flower, ElementCode.tree, new[] { ElementCode.fruit }));
            AddScheme(new ElementScheme(ElementCode.fruit, ElementCode.water, new[] { ElementCode.watermelon }));
            AddScheme(new ElementScheme(ElementCode.stone, ElementCode.sky, new[] { ElementCode.moon }));
            // Planet is used as an input here before any recipe that produces it is registered;
            // continent with ocean comes much later. AddScheme does not require inputs to appear
            // earlier as results. Registration order only affects the order of the reverse list.
            AddScheme(new ElementScheme(ElementCode.planet, ElementCode.planet, new[] { ElementCode.solarsystem }));
            AddScheme(new ElementScheme(ElementCode.solarsystem, ElementCode.solarsystem, new[] { ElementCode.galaxy }));
            AddScheme(new ElementScheme(ElementCode.sun, ElementCode.sun, new[] { ElementCode.galaxy }));
            AddScheme(new ElementScheme(ElementCode.galaxy, ElementCode.galaxy, new[] { ElementCode.universe }));
            AddScheme(new ElementScheme(ElementCode.air, ElementCode.worm, new[] { ElementCode.butterfly }));
            AddScheme(new ElementScheme(ElementCode.turtle, ElementCode.turtle, new[] { ElementCode.turtle, ElementCode.turtle, ElementCode.eggs }));
            AddScheme(new ElementScheme(ElementCode.tortoise, ElementCode.tortoise, new[] { ElementCode.tortoise, ElementCode.tortoise, ElementCode.eggs }));
            AddScheme(new ElementScheme(ElementCode.beetle, ElementCode.air, new[] { ElementCode.fly }));
            AddScheme(new ElementScheme(ElementCode.dinosaur, ElementCode.ocean, new[] { ElementCode.plesiosaur }));
            AddScheme(new ElementScheme(ElementCode.dinosaur, ElementCode.air, new[] { ElementCode.pterosaur }));
            AddScheme(new ElementScheme(ElementCode.dinosaur, ElementCode.fire, new[] { ElementCode.dragon }));
            AddScheme(new ElementScheme(ElementCode.dragon, ElementCode.fly, new[] { ElementCode.dragonfly }));
            AddScheme(new ElementScheme(ElementCode.dragon, ElementCode.man, new[] { ElementCode.ash }));
            AddScheme(new ElementScheme(ElementCode.beast, ElementCode.earth, new[] { ElementCode.tiger }));
            AddScheme(new ElementScheme(ElementCode.sky, ElementCode.lightbulb, new[] { ElementCode.star }));
            AddScheme(new ElementScheme(ElementCode.star, ElementCode.fish, new[] { ElementCode.starfish }));
            // Three distinct results, one of them an input: metal with tool returns arm, knife and
            // tool. Each of the three results gets its own reverse entry pointing at metal and
            // tool.
            AddScheme(new ElementScheme(ElementCode.metal, ElementCode.tool, new[] { ElementCode.arm, ElementCode.knife, ElementCode.tool }));
            AddScheme(new ElementScheme(ElementCode.arm, ElementCode.man, new[] { ElementCode.hunter }));
            AddScheme(new ElementScheme(ElementCode.hunter, ElementCode.arm, new[] { ElementCode.warrior }));
            AddScheme(new ElementScheme(ElementCode.arm, ElementCode.gunpowder, new[] { ElementCode.firearm }));
            AddScheme(new ElementScheme(ElementCode.firearm, ElementCode.warrior, new[] { ElementCode.soldier }));
            AddScheme(new ElementScheme(ElementCode.desert, ElementCode.tree, new[] { ElementCode.cactus }));
            AddScheme(new ElementScheme(ElementCode.hunter, ElementCode.fish, new[] { ElementCode.fisherman }));
            AddScheme(new ElementScheme(ElementCode.snake, ElementCode.tool, new[] { ElementCode.poison }));
            AddScheme(new ElementScheme(ElementCode.mushroom, ElementCode.tool, new[] { ElementCode.poison }));
            AddScheme(new ElementScheme(ElementCode.mushroom, ElementCode.algae, new[] { ElementCode.lichen }));
            AddScheme(new ElementScheme(ElementCode.mushroom, ElementCode.bacteria, new[] { ElementCode.lichen }));
            AddScheme(new ElementScheme(ElementCode.poison, ElementCode.man, new[] { ElementCode.corpse }));
            AddScheme(new ElementScheme(ElementCode.poison, ElementCode.fish, new[] { ElementCode.fugu }));
            AddScheme(new ElementScheme(ElementCode.poison, ElementCode.arm, new[] { ElementCode.poisonedweapon }));
            AddScheme(new ElementScheme(ElementCode.poisonedweapon, ElementCode.man, new[] { ElementCode.assassin }));
            AddScheme(new ElementScheme(ElementCode.bacteria, ElementCode.water, new[] { ElementCode.plankton }));
            AddScheme(new ElementScheme(ElementCode.fish, ElementCode.plankton, new[] { ElementCode.whale }));
            AddScheme(new ElementScheme(ElementCode.plankton, ElementCode.stone, new[] { ElementCode.shell }));
            AddScheme(new ElementScheme(ElementCode.shell, ElementCode.stone, new[] { ElementCode.limestone }));
            AddScheme(new ElementScheme(ElementCode.sand, ElementCode.shell, new[] { ElementCode.pearl }));
            AddScheme(new ElementScheme(ElementCode.shell, ElementCode.worm, new[] { ElementCode.snail }));
            AddScheme(new ElementScheme(ElementCode.limestone, ElementCode.fire, new[] { ElementCode.lime }));
            AddScheme(new ElementScheme(ElementCode.limestone, ElementCode.clay, new[] { ElementCode.cement }));
            AddScheme(new ElementScheme(ElementCode.cement, ElementCode.water, new[] { ElementCode.concrete }));
            AddScheme(new ElementScheme(ElementCode.mushroom, ElementCode.mud, new[] { ElementCode.mold, ElementCode.yeast }));
            AddScheme(new ElementScheme(ElementCode.mold, ElementCode.milk, new[] { ElementCode.cheese }));
            AddScheme(new ElementScheme(ElementCode.cheese, ElementCode.beast, new[] { ElementCode.mouse }));
            AddScheme(new ElementScheme(ElementCode.mouse, ElementCode.hunter, new[] { ElementCode.cat }));
            AddScheme(new ElementScheme(ElementCode.mouse, ElementCode.cat, new[] { ElementCode.tomandjerry }));
            AddScheme(new ElementScheme(ElementCode.cheese, ElementCode.fire, new[] { ElementCode.fondue }));
            AddScheme(new ElementScheme(ElementCode.swamp, ElementCode.algae, new[] { ElementCode.moss }));
            AddScheme(new ElementScheme(ElementCode.moss, ElementCode.swamp, new[] { ElementCode.fern }));
            AddScheme(new ElementScheme(ElementCode.fern, ElementCode.earth, new[] { ElementCode.fossil }));
            AddScheme(new ElementScheme(ElementCode.mold, ElementCode.earth, new[] { ElementCode.moss }));
            AddScheme(new ElementScheme(ElementCode.moss, ElementCode.earth, new[] { ElementCode.grass }));
            AddScheme(new ElementScheme(ElementCode.grass, ElementCode.grass, new[] { ElementCode.seed }));
            // Inputs and results overlap: grass with livestock yields livestock, milk and manure.
            // GetElementParents(livestock) stays beast and man, which is registered earlier. Milk
            // and manure get this pair as their first reverse entry.
            AddScheme(new ElementScheme(ElementCode.grass, ElementCode.livestock, new[] { ElementCode.livestock, ElementCode.milk, ElementCode.manure }));
            AddScheme(new ElementScheme(ElementCode.milk, ElementCode.bacteria, new[] { ElementCode.yogurt }));
            AddScheme(new ElementScheme(ElementCode.air, ElementCode.bacteria, new[] { ElementCode.flu }));
            AddScheme(new ElementScheme(ElementCode.air, ElementCode.electricity, new[] { ElementCode.ozone }));
            AddScheme(new ElementScheme(ElementCode.bird, ElementCode.metal, new[] { ElementCode.airplane }));
            AddScheme(new ElementScheme(ElementCode.earth, ElementCode.tool, new[] { ElementCode.arable }));
            AddScheme(new ElementScheme(ElementCode.earth, ElementCode.plankton, new[] { ElementCode.worm }));
            AddScheme(new ElementScheme(ElementCode.butterfly, ElementCode.earth, new[] { ElementCode.fossil }));
            AddScheme(new ElementScheme(ElementCode.dinosaur, ElementCode.earth, new[] { ElementCode.fossil }));
            AddScheme(new ElementScheme(ElementCode.pterosaur, ElementCode.earth, new[] { ElementCode.fossil }));
            AddScheme(new ElementScheme(ElementCode.steam, ElementCode.earth, new[] { ElementCode.geyser }));
            AddScheme(new ElementScheme(ElementCode.arable, ElementCode.seed, new[] { ElementCode.wheat }));
            AddScheme(new ElementScheme(ElementCode.wheat, ElementCode.tool, new[] { ElementCode.flour }));
            AddScheme(new ElementScheme(ElementCode.flour, ElementCode.water, new[] { ElementCode.dough }));
            AddScheme(new ElementScheme(ElementCode.dough, ElementCode.fire, new[] { ElementCode.bread }));
            AddScheme(new ElementScheme(ElementCode.dough, ElementCode.cheese, new[] { ElementCode.pizza }));
            AddScheme(new ElementScheme(ElementCode.dough, ElementCode.fruit, new[] { ElementCode.pie }));
            AddScheme(new ElementScheme(ElementCode.fossil, ElementCode.pressure, new[] { ElementCode.kerogen }));
            AddScheme(new ElementScheme(ElementCode.kerogen, ElementCode.pressure, new[] { ElementCode.bitumen }));
            AddScheme(new ElementScheme(ElementCode.bitumen, ElementCode.pressure, new[] { ElementCode.petroleum }));
            AddScheme(new ElementScheme(ElementCode.petroleum, ElementCode.pressure, new[] { ElementCode.gasoline }));
            AddScheme(new ElementScheme(ElementCode.beetle, ElementCode.sand, new[] { ElementCode.scorpion }));
            AddScheme(new ElementScheme(ElementCode.scorpion, ElementCode.tool, new[] { ElementCode.poison, ElementCode.tool }));
            AddScheme(new ElementScheme(ElementCode.scorpion, ElementCode.scorpion, new[] { ElementCode.scorpion, ElementCode.scorpion, ElementCode.eggs }));
            AddScheme(new ElementScheme(ElementCode.beetle, ElementCode.cactus, new[] { ElementCode.cochineal }));
            AddScheme(new ElementScheme(ElementCode.cochineal, ElementCode.fire, new[] { ElementCode.carmine }));
            AddScheme(new ElementScheme(ElementCode.beetle, ElementCode.manure, new[] { ElementCode.scarab }));
            AddScheme(new ElementScheme(ElementCode.beetle, ElementCode.beetle, new[] { ElementCode.thebeatles }));
            AddScheme(new ElementScheme(ElementCode.tool, ElementCode.tree, new[] { ElementCode.wood, ElementCode.tool }));
            AddScheme(new ElementScheme(ElementCode.tool, ElementCode.forest, new[] { ElementCode.wood, ElementCode.tool }));
            AddScheme(new ElementScheme(ElementCode.tool, ElementCode.wood, new[] { ElementCode.wheel }));
            AddScheme(new ElementScheme(ElementCode.wheel, ElementCode.wheel, new[] { ElementCode.bicycle }));
            AddScheme(new ElementScheme(ElementCode.wheel, ElementCode.wood, new[] { ElementCode.wagon }));
            // Fire with wood here and fire with tree on the next line both yield ash and coal; the
            // tree recipe yields ash twice. Each ash in a result list adds its own reverse entry,
            // so these two calls add three ash parts to GetElementPath(ash).
            AddScheme(new ElementScheme(ElementCode.fire, ElementCode.wood, new[] { ElementCode.ash, ElementCode.coal }));
            AddScheme(new ElementScheme(ElementCode.fire, ElementCode.tree, new[] { ElementCode.ash, ElementCode.ash, ElementCode.coal }));
            AddScheme(new ElementScheme(ElementCode.coal, ElementCode.fire, new[] { ElementCode.energy }));
            AddScheme(new ElementScheme(ElementCode.coal, ElementCode.pressure, new[] { ElementCode.uncutdiamond }));
            AddScheme(new ElementScheme(ElementCode.uncutdiamond, ElementCode.tool, new[] { ElementCode.diamond }));
            AddScheme(new ElementScheme(ElementCode.coal, ElementCode.boiler, new[] { ElementCode.steamengine }));
            AddScheme(new ElementScheme(ElementCode.metal, ElementCode.steam, new[] { ElementCode.boiler }));
            // Pressure appears as a result here after already serving as an input to many recipes.
            // This call adds a second reverse entry for pressure but does not change what
            // GetElementParents(pressure) returns, because earth with earth came first.
            AddScheme(new ElementScheme(ElementCode.boiler, ElementCode.steam, new[] { ElementCode.pressure }));
            AddScheme(new ElementScheme(ElementCode.wagon, ElementCode.steamengine, new[] { ElementCode.locomotive }));
            AddScheme(new ElementScheme(ElementCode.steamengine, ElementCode.gasoline, new[] { ElementCode.engine }));
            AddScheme(new ElementScheme(ElementCode.wagon, ElementCode.engine, new[] { ElementCode.car }));
            AddScheme(new ElementScheme(ElementCode.bicycle, ElementCode.engine, new[] { ElementCode.motorcycle }));
            AddScheme(new ElementScheme(ElementCode.boat, ElementCode.engine, new[] { ElementCode.motorboat }));
            AddScheme(new ElementScheme(ElementCode.water, ElementCode.wood, new[] { ElementCode.boat }));
            AddScheme(new ElementScheme(ElementCode.wood, ElementCode.boat, new[] { ElementCode.woodenship }));
            AddScheme(new ElementScheme(ElementCode.woodenship, ElementCode.steamengine, new[] { ElementCode.steamer }));
            AddScheme(new ElementScheme(ElementCode.corpse, ElementCode.wood, new[] { ElementCode.coffin }));
            AddScheme(new ElementScheme(ElementCode.wood, ElementCode.life, new[] { ElementCode.pinocchio }));
            AddScheme(new ElementScheme(ElementCode.earth, ElementCode.wood, new[] { ElementCode.grape }));
            AddScheme(new ElementScheme(ElementCode.fruit, ElementCode.bacteria, new[] { ElementCode.alcohol }));
            AddScheme(new ElementScheme(ElementCode.alcohol, ElementCode.grape, new[] { ElementCode.wine }));
            AddScheme(new ElementScheme(ElementCode.alcohol, ElementCode.bread, new[] { ElementCode.beer }));
            AddScheme(new ElementScheme(ElementCode.alcohol, ElementCode.worm, new[] { ElementCode.tequila }));
            AddScheme(new ElementScheme(ElementCode.alcohol, ElementCode.flower, new[] { ElementCode.perfume }));
            AddScheme(new ElementScheme(ElementCode.alcohol, ElementCode.water, new[] { ElementCode.vodka }));
            AddScheme(new ElementScheme(ElementCode.yeast, ElementCode.wheat, new[] { ElementCode.alcohol }));
            AddScheme(new ElementScheme(ElementCode.wood, ElementCode.pressure, new[] { ElementCode.paper }));
            AddScheme(new ElementScheme(ElementCode.man, ElementCode.paper, new[] { ElementCode.book }));
            AddScheme(new ElementScheme(ElementCode.book, ElementCode.book, new[] { ElementCode.library }));
            AddScheme(new ElementScheme(ElementCode.book, ElementCode.fire, new[] { ElementCode.ash }));
            AddScheme(new ElementScheme(ElementCode.man, ElementCode.stone, new[] { ElementCode.hut }));
            AddScheme(new ElementScheme(ElementCode.brick, ElementCode.concrete, new[] { ElementCode.house }));
            AddScheme(new ElementScheme(ElementCode.house, ElementCode.concrete, new[] { ElementCode.skyscraper }));
            AddScheme(new ElementScheme(ElementCode.skyscraper, ElementCode.skyscraper, new[] { ElementCode.city }));
            AddScheme(new ElementScheme(ElementCode.city, ElementCode.city, new[] { ElementCode.country }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.country, new[] { ElementCode.continent }));
            AddScheme(new ElementScheme(ElementCode.continent, ElementCode.ocean, new[] { ElementCode.planet }));
            AddScheme(new ElementScheme(ElementCode.planet, ElementCode.sun, new[] { ElementCode.solarsystem }));
            AddScheme(new ElementScheme(ElementCode.life, ElementCode.hourglass, new[] { ElementCode.time }));
            AddScheme(new ElementScheme(ElementCode.time, ElementCode.man, new[] { ElementCode.oldman }));
            AddScheme(new ElementScheme(ElementCode.tree, ElementCode.lightbulb, new[] { ElementCode.christmastree }));
            AddScheme(new ElementScheme(ElementCode.christmastree, ElementCode.oldman, new[] { ElementCode.santaclaus }));
            AddScheme(new ElementScheme(ElementCode.man, ElementCode.snow, new[] { ElementCode.snowman }));
            AddScheme(new ElementScheme(ElementCode.man, ElementCode.library, new[] { ElementCode.scientist }));
            AddScheme(new ElementScheme(ElementCode.scientist, ElementCode.mold, new[] { ElementCode.penicillin }));
            // Four results: livestock with man returns man, meat, milk and wool. Grass with
            // livestock above produced milk earlier, so GetElementParents(milk) returns grass and
            // livestock, not this pair.
            AddScheme(new ElementScheme(ElementCode.livestock, ElementCode.man, new[] { ElementCode.man, ElementCode.meat, ElementCode.milk, ElementCode.wool }));
            AddScheme(new ElementScheme(ElementCode.meat, ElementCode.fire, new[] { ElementCode.barbeque }));
            AddScheme(new ElementScheme(ElementCode.wool, ElementCode.tool, new[] { ElementCode.cloth }));
            AddScheme(new ElementScheme(ElementCode.cloth, ElementCode.tool, new[] { ElementCode.clothing }));
            AddScheme(new ElementScheme(ElementCode.knife, ElementCode.knife, new[] { ElementCode.scissors }));
            AddScheme(new ElementScheme(ElementCode.water, ElementCode.electricity, new[] { ElementCode.hydrogen, ElementCode.oxygen }));
            AddScheme(new ElementScheme(ElementCode.oxygen, ElementCode.man, new[] { ElementCode.co2 }));
            AddScheme(new ElementScheme(ElementCode.co2, ElementCode.water, new[] { ElementCode.sodawater }));
            AddScheme(new ElementScheme(ElementCode.sodawater, ElementCode.carmine, new[] { ElementCode.cocacola }));
            AddScheme(new ElementScheme(ElementCode.chicken, ElementCode.chicken, new[] { ElementCode.chicken, ElementCode.chicken, ElementCode.eggs }));
            AddScheme(new ElementScheme(ElementCode.corpse, ElementCode.paper, new[] { ElementCode.mummy }));
            AddScheme(new ElementScheme(ElementCode.limestone, ElementCode.limestone, new[] { ElementCode.pyramid }));
            AddScheme(new ElementScheme(ElementCode.pyramid, ElementCode.man, new[] { ElementCode.pharaoh }));
            AddScheme(new ElementScheme(ElementCode.corpse, ElementCode.fire, new[] { ElementCode.ash }));
            AddScheme(new ElementScheme(ElementCode.corpse, ElementCode.life, new[] { ElementCode.zombie }));
            AddScheme(new ElementScheme(ElementCode.corpse, ElementCode.energy, new[] { ElementCode.zombie }));
            AddScheme(new ElementScheme(ElementCode.corpse, ElementCode.electricity, new[] { ElementCode.frankenstein }));
            AddScheme(new ElementScheme(ElementCode.earth, ElementCode.corpse, new[] { ElementCode.grave }));
            AddScheme(new ElementScheme(ElementCode.grave, ElementCode.grave, new[] { ElementCode.cemetery }));
            AddScheme(new ElementScheme(ElementCode.assassin, ElementCode.man, new[] { ElementCode.assassin, ElementCode.corpse }));
            // Neither input appears among the results: assassin with assassin returns corpse
            // twice. The reverse list gains two corpse entries, each with both parents set to
            // assassin.
            AddScheme(new ElementScheme(ElementCode.assassin, ElementCode.assassin, new[] { ElementCode.corpse, ElementCode.corpse }));
            AddScheme(new ElementScheme(ElementCode.man, ElementCode.warrior, new[] { ElementCode.blood, ElementCode.corpse, ElementCode.warrior }));
            AddScheme(new ElementScheme(ElementCode.coffin, ElementCode.earth, new[] { ElementCode.grave }));
            AddScheme(new ElementScheme(ElementCode.cloth, ElementCode.boat, new[] { ElementCode.sailboat }));
            AddScheme(new ElementScheme(ElementCode.man, ElementCode.flu, new[] { ElementCode.sick }));
            AddScheme(new ElementScheme(ElementCode.sick, ElementCode.penicillin, new[] { ElementCode.man }));
            AddScheme(new ElementScheme(ElementCode.house, ElementCode.sick, new[] { ElementCode.hospital }));
            AddScheme(new ElementScheme(ElementCode.house, ElementCode.fossil, new[] { ElementCode.museum }));
            AddScheme(new ElementScheme(ElementCode.house, ElementCode.beer, new[] { ElementCode.bar }));
            AddScheme(new ElementScheme(ElementCode.house, ElementCode.tequila, new[] { ElementCode.bar }));
            AddScheme(new ElementScheme(ElementCode.museum, ElementCode.beast, new[] { ElementCode.zoo }));
            AddScheme(new ElementScheme(ElementCode.bird, ElementCode.hunter, new[] { ElementCode.feather, ElementCode.meat, ElementCode.hunter }));
            AddScheme(new ElementScheme(ElementCode.feather, ElementCode.cloth, new[] { ElementCode.pillow }));
            AddScheme(new ElementScheme(ElementCode.mouse, ElementCode.air, new[] { ElementCode.bat }));
            AddScheme(new ElementScheme(ElementCode.bat, ElementCode.man, new[] { ElementCode.batman }));
            AddScheme(new ElementScheme(ElementCode.blood, ElementCode.man, new[] { ElementCode.vampire }));
            AddScheme(new ElementScheme(ElementCode.man, ElementCode.vampire, new[] { ElementCode.vampire, ElementCode.vampire }));
            AddScheme(new ElementScheme(ElementCode.beast, ElementCode.vampire, new[] { ElementCode.werewolf }));
            AddScheme(new ElementScheme(ElementCode.bird, ElementCode.vampire, new[] { ElementCode.bat }));
            // Both MixElements(sun, vampire) and MixElements(vampire, sun) return the list sun,
            // ash, because AddScheme stores the result under both orders. The two stored lists are
            // separate copies with the same contents.
            AddScheme(new ElementScheme(ElementCode.sun, ElementCode.vampire, new[] { ElementCode.sun, ElementCode.ash }));
            AddScheme(new ElementScheme(ElementCode.man, ElementCode.man, new[] { ElementCode.sex }));
            AddScheme(new ElementScheme(ElementCode.sex, ElementCode.city, new[] { ElementCode.sexandthecity }));
            AddScheme(new ElementScheme(ElementCode.sex, ElementCode.book, new[] { ElementCode.kamasutra }));
            AddScheme(new ElementScheme(ElementCode.kamasutra, ElementCode.man, new[] { ElementCode.sex }));
            AddScheme(new ElementScheme(ElementCode.warrior, ElementCode.wagon, new[] { ElementCode.chariot }));
            AddScheme(new ElementScheme(ElementCode.sky, ElementCode.chariot, new[] { ElementCode.sun }));
            AddScheme(new ElementScheme(ElementCode.grass, ElementCode.fruit, new[] { ElementCode.berry }));
            AddScheme(new ElementScheme(ElementCode.chicken, ElementCode.hut, new[] { ElementCode.hencoop }));
            AddScheme(new ElementScheme(ElementCode.chicken, ElementCode.flu, new[] { ElementCode.avianflu }));
            AddScheme(new ElementScheme(ElementCode.mud, ElementCode.livestock, new[] { ElementCode.pig }));
            AddScheme(new ElementScheme(ElementCode.pig, ElementCode.flu, new[] { ElementCode.swineflu }));
            AddScheme(new ElementScheme(ElementCode.pig, ElementCode.fire, new[] { ElementCode.bacon }));
            AddScheme(new ElementScheme(ElementCode.pig, ElementCode.man, new[] { ElementCode.fat, ElementCode.meat, ElementCode.man }));
            AddScheme(new ElementScheme(ElementCode.ash, ElementCode.fat, new[] { ElementCode.soap }));
            AddScheme(new ElementScheme(ElementCode.forest, ElementCode.rain, new[] { ElementCode.jungle }));
            AddScheme(new ElementScheme(ElementCode.jungle, ElementCode.book, new[] { ElementCode.junglebook }));
            AddScheme(new ElementScheme(ElementCode.dragon, ElementCode.warrior, new[] { ElementCode.hero, ElementCode.blood }));
            AddScheme(new ElementScheme(ElementCode.hero, ElementCode.forest, new[] { ElementCode.robinhood }));
            AddScheme(new ElementScheme(ElementCode.car, ElementCode.ocean, new[] { ElementCode.submarine }));
            AddScheme(new ElementScheme(ElementCode.ocean, ElementCode.stone, new[] { ElementCode.island }));
            AddScheme(new ElementScheme(ElementCode.airplane, ElementCode.man, new[] { ElementCode.pilot }));
            AddScheme(new ElementScheme(ElementCode.woodenship, ElementCode.man, new[] { ElementCode.captain }));
            AddScheme(new ElementScheme(ElementCode.steamer, ElementCode.man, new[] { ElementCode.captain }));
            AddScheme(new ElementScheme(ElementCode.submarine, ElementCode.captain, new[] { ElementCode.captainnemo }));
            AddScheme(new ElementScheme(ElementCode.woodenship, ElementCode.assassin, new[] { ElementCode.pirate }));
            AddScheme(new ElementScheme(ElementCode.pirate, ElementCode.woodenship, new[] { ElementCode.pirateship }));
            AddScheme(new ElementScheme(ElementCode.pirate, ElementCode.island, new[] { ElementCode.treasure }));
            AddScheme(new ElementScheme(ElementCode.bread, ElementCode.meat, new[] { ElementCode.sandwich }));
            AddScheme(new ElementScheme(ElementCode.bread, ElementCode.barbeque, new[] { ElementCode.sandwich }));
            AddScheme(new ElementScheme(ElementCode.sandwich, ElementCode.cocacola, new[] { ElementCode.mcdonalds }));
            AddScheme(new ElementScheme(ElementCode.robinhood, ElementCode.arm, new[] { ElementCode.bow }));
            AddScheme(new ElementScheme(ElementCode.bow, ElementCode.rain, new[] { ElementCode.rainbow }));
            AddScheme(new ElementScheme(ElementCode.brick, ElementCode.water, new[] { ElementCode.dam }));
            AddScheme(new ElementScheme(ElementCode.dam, ElementCode.beast, new[] { ElementCode.beaver }));
            // Dam and beaver feed each other. Brick with water gives dam, dam with beast gives
            // beaver, and beaver with wood here or tree next gives dam again. Brick with water is
            // registered first, so GetElementParents(dam) returns brick and water and points away
            // from beaver.
            AddScheme(new ElementScheme(ElementCode.beaver, ElementCode.wood, new[] { ElementCode.dam }));
            AddScheme(new ElementScheme(ElementCode.beaver, ElementCode.tree, new[] { ElementCode.dam }));
            AddScheme(new ElementScheme(ElementCode.co2, ElementCode.wine, new[] { ElementCode.champagne }));
            AddScheme(new ElementScheme(ElementCode.wine, ElementCode.sodawater, new[] { ElementCode.champagne }));
            AddScheme(new ElementScheme(ElementCode.clay, ElementCode.man, new[] { ElementCode.ceramics }));
            AddScheme(new ElementScheme(ElementCode.ghost, ElementCode.energy, new[] { ElementCode.ectoplasm }));
            AddScheme(new ElementScheme(ElementCode.grass, ElementCode.swamp, new[] { ElementCode.reed }));
            AddScheme(new ElementScheme(ElementCode.reed, ElementCode.tool, new[] { ElementCode.paper }));
            AddScheme(new ElementScheme(ElementCode.fire, ElementCode.grass, new[] { ElementCode.tobacco }));
            AddScheme(new ElementScheme(ElementCode.tobacco, ElementCode.fire, new[] { ElementCode.ash, ElementCode.smoke }));
            AddScheme(new ElementScheme(ElementCode.tobacco, ElementCode.paper, new[] { ElementCode.cigarettes }));
            AddScheme(new ElementScheme(ElementCode.cigarettes, ElementCode.man, new[] { ElementCode.cancer }));
            AddScheme(new ElementScheme(ElementCode.cigarettes, ElementCode.fire, new[] { ElementCode.ash, ElementCode.smoke }));
            AddScheme(new ElementScheme(ElementCode.scientist, ElementCode.metal, new[] { ElementCode.alchemist }));
            AddScheme(new ElementScheme(ElementCode.alchemist, ElementCode.metal, new[] { ElementCode.gold }));
            AddScheme(new ElementScheme(ElementCode.radio, ElementCode.energy, new[] { ElementCode.radioactivity }));
            AddScheme(new ElementScheme(ElementCode.radioactivity, ElementCode.earth, new[] { ElementCode.uranium }));
            AddScheme(new ElementScheme(ElementCode.uranium, ElementCode.scientist, new[] { ElementCode.plutonium }));
            AddScheme(new ElementScheme(ElementCode.plutonium, ElementCode.arm, new[] { ElementCode.abomb }));
            AddScheme(new ElementScheme(ElementCode.abomb, ElementCode.hydrogen, new[] { ElementCode.hbomb }));
            AddScheme(new ElementScheme(ElementCode.gold, ElementCode.gold, new[] { ElementCode.treasure }));
            AddScheme(new ElementScheme(ElementCode.galaxy, ElementCode.life, new[] { ElementCode.alien }));
            AddScheme(new ElementScheme(ElementCode.solarsystem, ElementCode.life, new[] { ElementCode.alien }));
            AddScheme(new ElementScheme(ElementCode.star, ElementCode.airplane, new[] { ElementCode.starship }));
            AddScheme(new ElementScheme(ElementCode.star, ElementCode.time, new[] { ElementCode.supernova }));
            AddScheme(new ElementScheme(ElementCode.gunpowder, ElementCode.fire, new[] { ElementCode.explosion, ElementCode.smoke }));
            AddScheme(new ElementScheme(ElementCode.gasoline, ElementCode.fire, new[] { ElementCode.explosion }));
            AddScheme(new ElementScheme(ElementCode.supernova, ElementCode.explosion, new[] { ElementCode.blackhole }));
            // This call and the four after it all keep blackhole and add vacuum, each with a
            // different second input. Every one appends a reverse entry for blackhole.
            // GetElementPath(blackhole) therefore ends with these five pairs, after supernova with
            // explosion, which was registered earlier.
            AddScheme(new ElementScheme(ElementCode.blackhole, ElementCode.light, new[] { ElementCode.blackhole, ElementCode.vacuum }));
            AddScheme(new ElementScheme(ElementCode.blackhole, ElementCode.star, new[] { ElementCode.blackhole, ElementCode.vacuum }));
            AddScheme(new ElementScheme(ElementCode.blackhole, ElementCode.sun, new[] { ElementCode.blackhole, ElementCode.vacuum }));
            AddScheme(new ElementScheme(ElementCode.blackhole, ElementCode.solarsystem, new[] { ElementCode.blackhole, ElementCode.vacuum }));
            AddScheme(new ElementScheme(ElementCode.blackhole, ElementCode.galaxy, new[] { ElementCode.blackhole, ElementCode.vacuum }));
            AddScheme(new ElementScheme(ElementCode.vacuum, ElementCode.explosion, new[] { ElementCode.bigbang }));
            AddScheme(new ElementScheme(ElementCode.man, ElementCode.lightbulb, new[] { ElementCode.idea }));
            AddScheme(new ElementScheme(ElementCode.blackhole, ElementCode.scientist, new[] { ElementCode.hawking }));
            AddScheme(new ElementScheme(ElementCode.universe, ElementCode.scientist, new[] { ElementCode.einstein }));
            AddScheme(new ElementScheme(ElementCode.einstein, ElementCode.idea, new[] { ElementCode.relativitytheory }));
            AddScheme(new ElementScheme(ElementCode.light, ElementCode.glass, new[] { ElementCode.lamp }));
            AddScheme(new ElementScheme(ElementCode.lamp, ElementCode.lava, new[] { ElementCode.lavalamp }));
            AddScheme(new ElementScheme(ElementCode.lamp, ElementCode.ghost, new[] { ElementCode.genie }));
            AddScheme(new ElementScheme(ElementCode.assassin, ElementCode.time, new[] { ElementCode.prisoner }));
            AddScheme(new ElementScheme(ElementCode.life, ElementCode.limestone, new[] { ElementCode.coral }));
            AddScheme(new ElementScheme(ElementCode.beetle, ElementCode.car, new[] { ElementCode.vwbeetle }));
            AddScheme(new ElementScheme(ElementCode.fire, ElementCode.bread, new[] { ElementCode.toast }));
            AddScheme(new ElementScheme(ElementCode.mushroom, ElementCode.life, new[] { ElementCode.oneupmushroom }));
            AddScheme(new ElementScheme(ElementCode.oneupmushroom, ElementCode.man, new[] { ElementCode.mario }));
            AddScheme(new ElementScheme(ElementCode.mario, ElementCode.dinosaur, new[] { ElementCode.yoshi }));
            AddScheme(new ElementScheme(ElementCode.oneupmushroom, ElementCode.dinosaur, new[] { ElementCode.yoshi }));
            AddScheme(new ElementScheme(ElementCode.yoshi, ElementCode.eggs, new[] { ElementCode.yoshiegg }));
            AddScheme(new ElementScheme(ElementCode.yoshi, ElementCode.mario, new[] { ElementCode.team }));
            AddScheme(new ElementScheme(ElementCode.mario, ElementCode.team, new[] { ElementCode.luigi }));
            AddScheme(new ElementScheme(ElementCode.blood, ElementCode.worm, new[] { ElementCode.leach }));
            AddScheme(new ElementScheme(ElementCode.fire, ElementCode.life, new[] { ElementCode.fireelemental }));
            AddScheme(new ElementScheme(ElementCode.mite, ElementCode.earth, new[] { ElementCode.ant }));
            AddScheme(new ElementScheme(ElementCode.ant, ElementCode.wood, new[] { ElementCode.termite }));
            AddScheme(new ElementScheme(ElementCode.ant, ElementCode.termite, new[] { ElementCode.insects }));
            AddScheme(new ElementScheme(ElementCode.insects, ElementCode.air, new[] { ElementCode.mosquito }));
            AddScheme(new ElementScheme(ElementCode.insects, ElementCode.jungle, new[] { ElementCode.mantis }));
            AddScheme(new ElementScheme(ElementCode.house, ElementCode.termite, new[] { ElementCode.infestation }));
            AddScheme(new ElementScheme(ElementCode.computer, ElementCode.life, new[] { ElementCode.robot }));
            AddScheme(new ElementScheme(ElementCode.carmine, ElementCode.water, new[] { ElementCode.paint }));
            AddScheme(new ElementScheme(ElementCode.eggs, ElementCode.diamond, new[] { ElementCode.fabergeegg }));
            AddScheme(new ElementScheme(ElementCode.eggs, ElementCode.paint, new[] { ElementCode.easteregg }));
            AddScheme(new ElementScheme(ElementCode.light, ElementCode.house, new[] { ElementCode.lighthouse }));
            AddScheme(new ElementScheme(ElementCode.lizard, ElementCode.swamp, new[] { ElementCode.frog }));
            AddScheme(new ElementScheme(ElementCode.lizard, ElementCode.fire, new[] { ElementCode.salamander }));
            AddScheme(new ElementScheme(ElementCode.man, ElementCode.yogurt, new[] { ElementCode.diet }));
            AddScheme(new ElementScheme(ElementCode.man, ElementCode.mcdonalds, new[] { ElementCode.obesity }));
            AddScheme(new ElementScheme(ElementCode.obesity, ElementCode.diet, new[] { ElementCode.man }));
            AddScheme(new ElementScheme(ElementCode.water, ElementCode.metal, new[] { ElementCode.rust }));
            AddScheme(new ElementScheme(ElementCode.bird, ElementCode.fire, new[] { ElementCode.phoenix }));
            AddScheme(new ElementScheme(ElementCode.assassin, ElementCode.firearm, new[] { ElementCode.sniper }));
            AddScheme(new ElementScheme(ElementCode.fish, ElementCode.algae, new[] { ElementCode.sushi }));
            AddScheme(new ElementScheme(ElementCode.blood, ElementCode.bird, new[] { ElementCode.vulture }));
            AddScheme(new ElementScheme(ElementCode.flour, ElementCode.beetle, new[] { ElementCode.weevil }));
            AddScheme(new ElementScheme(ElementCode.corpse, ElementCode.zombie, new[] { ElementCode.undead }));
            AddScheme(new ElementScheme(ElementCode.wine, ElementCode.bacteria, new[] { ElementCode.vinegar }));
            AddScheme(new ElementScheme(ElementCode.wheel, ElementCode.wool, new[] { ElementCode.spinningwheel }));
            AddScheme(new ElementScheme(ElementCode.spinningwheel, ElementCode.wool, new[] { ElementCode.yarn }));
            AddScheme(new ElementScheme(ElementCode.earth, ElementCode.metal, new[] { ElementCode.aluminium }));
            AddScheme(new ElementScheme(ElementCode.frog, ElementCode.beast, new[] { ElementCode.kangaroo }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.vodka, new[] { ElementCode.russia }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.vampire, new[] { ElementCode.romania }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.mcdonalds, new[] { ElementCode.usa }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.cocacola, new[] { ElementCode.usa }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.wine, new[] { ElementCode.france }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.champagne, new[] { ElementCode.france }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.beer, new[] { ElementCode.germany }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.vwbeetle, new[] { ElementCode.germany }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.einstein, new[] { ElementCode.germany }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.robinhood, new[] { ElementCode.uk }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.hawking, new[] { ElementCode.uk }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.thebeatles, new[] { ElementCode.uk }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.panda, new[] { ElementCode.china }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.dragon, new[] { ElementCode.china }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.mummy, new[] { ElementCode.egypt }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.pizza, new[] { ElementCode.italy }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.mario, new[] { ElementCode.italy }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.diamond, new[] { ElementCode.southafrica }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.uncutdiamond, new[] { ElementCode.southafrica }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.tequila, new[] { ElementCode.mexico }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.kamasutra, new[] { ElementCode.india }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.sushi, new[] { ElementCode.japan }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.ice, new[] { ElementCode.iceland }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.fondue, new[] { ElementCode.switzerland }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.kangaroo, new[] { ElementCode.australia }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.pirate, new[] { ElementCode.somalia }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.petroleum, new[] { ElementCode.saudiarabia }));
            AddScheme(new ElementScheme(ElementCode.romania, ElementCode.vampire, new[] { ElementCode.dracula }));
            AddScheme(new ElementScheme(ElementCode.france, ElementCode.hero, new[] { ElementCode.napoleon }));
            AddScheme(new ElementScheme(ElementCode.continent, ElementCode.penguin, new[] { ElementCode.antarctica }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.jungle, new[] { ElementCode.brazil }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.polarbear, new[] { ElementCode.canada }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.fish, new[] { ElementCode.norway }));
            AddScheme(new ElementScheme(ElementCode.robot, ElementCode.book, new[] { ElementCode.karelcapek }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.karelcapek, new[] { ElementCode.czechrepublic }));
            AddScheme(new ElementScheme(ElementCode.steam, ElementCode.man, new[] { ElementCode.sauna }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.sauna, new[] { ElementCode.finland }));
            AddScheme(new ElementScheme(ElementCode.country, ElementCode.dam, new[] { ElementCode.netherlands }));
            AddScheme(new ElementScheme(ElementCode.alcohol, ElementCode.cactus, new[] { ElementCode.tequila }));
            AddScheme(new ElementScheme(ElementCode.corpse, ElementCode.cloth, new[] { ElementCode.mummy }));
            AddScheme(new ElementScheme(ElementCode.alcohol, ElementCode.wheat, new[] { ElementCode.vodka }));
            AddScheme(new ElementScheme(ElementCode.beer, ElementCode.man, new[] { ElementCode.alcoholic }));
            AddScheme(new ElementScheme(ElementCode.vodka, ElementCode.man, new[] { ElementCode.alcoholic }));
            AddScheme(new ElementScheme(ElementCode.alcohol, ElementCode.man, new[] { ElementCode.alcoholic }));
            AddScheme(new ElementScheme(ElementCode.tequila, ElementCode.man, new[] { ElementCode.alcoholic }));
            AddScheme(new ElementScheme(ElementCode.ash, ElementCode.glass, new[] { ElementCode.ashtray }));
            AddScheme(new ElementScheme(ElementCode.sun, ElementCode.rain, new[] { ElementCode.tropics }));
            AddScheme(new ElementScheme(ElementCode.reed, ElementCode.tropics, new[] { ElementCode.sugarcane }));
            AddScheme(new ElementScheme(ElementCode.sugarcane, ElementCode.tool, new[] { ElementCode.sugar }));
            AddScheme(new ElementScheme(ElementCode.sugar, ElementCode.fire, new[] { ElementCode.caramel }));
            AddScheme(new ElementScheme(ElementCode.time, ElementCode.tool, new[] { ElementCode.clock }));
            AddScheme(new ElementScheme(ElementCode.warrior, ElementCode.fire, new[] { ElementCode.firefighter }));
            AddScheme(new ElementScheme(ElementCode.fire, ElementCode.fly, new[] { ElementCode.firefly }));
            AddScheme(new ElementScheme(ElementCode.light, ElementCode.beetle, new[] { ElementCode.firefly }));
            AddScheme(new ElementScheme(ElementCode.grape, ElementCode.pressure, new[] { ElementCode.juice }));
            AddScheme(new ElementScheme(ElementCode.fruit, ElementCode.pressure, new[] { ElementCode.juice }));
            AddScheme(new ElementScheme(ElementCode.thunderstorm, ElementCode.metal, new[] { ElementCode.lightningrod }));
            AddScheme(new ElementScheme(ElementCode.aluminium, ElementCode.glass, new[] { ElementCode.mirror }));
            AddScheme(new ElementScheme(ElementCode.swamp, ElementCode.tree, new[] { ElementCode.peat }));
            AddScheme(new ElementScheme(ElementCode.swamp, ElementCode.pressure, new[] { ElementCode.peat }));
            AddScheme(new ElementScheme(ElementCode.knife, ElementCode.tool, new[] { ElementCode.swissarmyknife }));
            AddScheme(new ElementScheme(ElementCode.switzerland, ElementCode.knife, new[] { ElementCode.swissarmyknife }));
            AddScheme(new ElementScheme(ElementCode.alcohol, ElementCode.peat, new[] { ElementCode.whiskey }));
            // Country is the second input here, unlike the country recipes above. MixElements
            // still finds the recipe either way. The reverse entry records whiskey first, so
            // GetElementPath(scotland) shows the whiskey name before the country name.
            AddScheme(new ElementScheme(ElementCode.whiskey, ElementCode.country, new[] { ElementCode.scotland }));
            AddScheme(new ElementScheme(ElementCode.japan, ElementCode.warrior, new[] { ElementCode.samurai }));
            AddScheme(new ElementScheme(ElementCode.milk, ElementCode.tree, new[] { ElementCode.rubber }));
            AddScheme(new ElementScheme(ElementCode.rubber, ElementCode.air, new[] { ElementCode.ball }));
            // Last recipe the constructor registers, so it appends the final built-in reverse
            // entry. Anything added later through AddScheme lands after it in GetElementPath
            // output.
            AddScheme(new ElementScheme(ElementCode.man, ElementCode.ball, new[] { ElementCode.football }));
        }

        /// <summary>
        /// Forward table, keyed by first input, then second input, and holding the result list.
        /// AddScheme fills it for both orders of every pair, so either order finds the same
        /// results. Each inner value is a List that AddScheme builds, not the caller's own
        /// collection.
        /// </summary>
        private readonly Dictionary<ElementCode, Dictionary<ElementCode, List<ElementCode>>> _mapIn = new Dictionary<ElementCode, Dictionary<ElementCode, List<ElementCode>>>();
        /// <summary>
        /// Reverse table with one entry per result element: the result is the Key and the two
        /// inputs are the Value, in the order the scheme gave them. It is a list rather than a
        /// dictionary, so an element can appear many times, duplicates included. Lookups scan it
        /// from the start, and entry order equals registration order.
        /// </summary>
        private readonly List<KeyValuePair<ElementCode, KeyValuePair<ElementCode, ElementCode>>> _mapOut = new List<KeyValuePair<ElementCode, KeyValuePair<ElementCode, ElementCode>>>();

        /// <summary>
        /// Registers one recipe in both tables and never rejects a pair. A new pair is added. For a
        /// pair already present, the forward table's result list is replaced, while the reverse
        /// table keeps the old entries and gains new ones.
        /// </summary>
        public void AddScheme(ElementScheme scheme)
        {
            // Creates the inner dictionary the first time an element is seen as the first input.
            if (!_mapIn.ContainsKey(scheme.IncomingElement1))
            {
                _mapIn.Add(scheme.IncomingElement1, new Dictionary<ElementCode, List<ElementCode>>());

                // This runs only right after the inner dictionary was created, so the dictionary
                // is still empty here. The second input is added with a null list, which the
                // assignment below replaces before the method returns.
                if (!_mapIn[scheme.IncomingElement1].ContainsKey(scheme.IncomingElement2))
                {
                    _mapIn[scheme.IncomingElement1].Add(scheme.IncomingElement2, null);
                }
            }
            // Indexer assignment adds the key when it is absent and overwrites it when present, so
            // this line alone decides the stored results for this order. new List copies
            // OutgoingElements, so later changes to the caller's collection do not reach the
            // table.
            _mapIn[scheme.IncomingElement1][scheme.IncomingElement2] = new List<ElementCode>(scheme.OutgoingElements);
            // Repeats the same steps for the swapped order, so MixElements finds the recipe
            // whichever element comes first. When both inputs are equal, this writes the same
            // inner entry again.
            if (!_mapIn.ContainsKey(scheme.IncomingElement2))
            {
                _mapIn.Add(scheme.IncomingElement2, new Dictionary<ElementCode, List<ElementCode>>());

                if (!_mapIn[scheme.IncomingElement2].ContainsKey(scheme.IncomingElement1))
                {
                    _mapIn[scheme.IncomingElement2].Add(scheme.IncomingElement1, null);
                }
            }
            // Builds a second, separate copy, so the two orders never share one list object.
            // Editing the list returned for one order leaves the other order unchanged.
            _mapIn[scheme.IncomingElement2][scheme.IncomingElement1] = new List<ElementCode>(scheme.OutgoingElements);

            // Appends one reverse entry per item of the result list, duplicates included; ash with
            // ash yielding dust, dust appends two identical entries. An empty result list adds
            // nothing here but still leaves an empty list in the forward table.
            foreach (var code in scheme.OutgoingElements)
            {
                // The parents are stored in the order the scheme gives them, not sorted. For
                // example, GetElementPath shows stone+water for the sand recipe registered as
                // stone with water.
                _mapOut.Add(
                    new KeyValuePair<ElementCode, KeyValuePair<ElementCode, ElementCode>>(code,
                        new KeyValuePair<ElementCode, ElementCode>(scheme.IncomingElement1,
                            scheme.IncomingElement2))); 
            }
        }

        /// <summary>
        /// Looks up what mixing two elements produces. Because AddScheme stores both orders, the
        /// first check below finds every registered pair whatever the argument order. The returned
        /// list is the instance held in the forward table. A caller that adds or removes items
        /// changes that order's recipe for all later calls.
        /// </summary>
        public List<ElementCode> MixElements(ElementCode code1, ElementCode code2)
        {
            // Both keys are checked before indexing because the Dictionary indexer throws
            // KeyNotFoundException on a missing key. An element that was never an input fails the
            // first test.
            if (_mapIn.ContainsKey(code1) && _mapIn[code1].ContainsKey(code2))
            {
                return _mapIn[code1][code2];
            }

            if (_mapIn.ContainsKey(code2) && _mapIn[code2].ContainsKey(code1))
            {
                return _mapIn[code2][code2];
            }

            // Reached when no registered recipe uses this pair. Callers get null, not an empty
            // list, and must test for it.
            return null;
        }

        /// <summary>
        /// Describes every recipe that produces code. Each recipe is written as the two parent
        /// names joined with a plus sign, and recipes are separated by semicolons, in registration
        /// order. For storm the result has three parts: wind+wind, wind+pressure and cloud+energy,
        /// each written with the elements' names.
        /// </summary>
        public string GetElementPath(ElementCode code)
        {
            // Stays empty, and is returned as the empty string, when no recipe produces the
            // element.
            var result = string.Empty;

            // FindAll scans the whole reverse list and keeps matches in their stored order.
            // Duplicates from repeated results, such as the two ash entries from dust with dust,
            // each produce their own part.
            var schemes = _mapOut.FindAll(item => item.Key == code);

            foreach (var scheme in schemes)
            {
                // Adds the separator only before the second and later parts, so the text never
                // starts or ends with a semicolon.
                if (!string.IsNullOrEmpty(result))
                {
                    result += ';';
                }
                // Value holds the two inputs in the order the recipe was registered, so the first
                // name printed is the first input passed to the ElementScheme.
                ElementCode parent1 = scheme.Value.Key, parent2 = scheme.Value.Value;
                // The text uses each parent's Name from ElementsLibrary rather than the code, so
                // each part needs one library lookup per parent.
                Element parentElement1 = ElementsLibrary.Instance.FindElement(parent1), parentElement2 = ElementsLibrary.Instance.FindElement(parent2);
                // Each += builds a new string holding all the text so far plus the new part.
                result += string.Format("{0}+{1}", parentElement1.Name, parentElement2.Name);
            }
            return result;
        }

        /// <summary>
        /// Returns the parents of the first recipe registered for code, found by a linear scan of
        /// the reverse list. For sand that is stone and water, for bird it is air and eggs, and for
        /// man it is monkey and earth.
        /// </summary>
        public void GetElementParents(ElementCode code, out ElementCode parentCode1, out ElementCode parentCode2)
        {
            // List.Find returns default(KeyValuePair) when nothing matches, so an element without
            // a recipe causes no exception here.
            var scheme = _mapOut.Find(item => item.Key == code);
            // For an element with no recipe, both parents come from that default pair, so each is
            // default(ElementCode) rather than a registered input.
            parentCode1 = scheme.Value.Key;
            parentCode2 = scheme.Value.Value;
        }
    }
}
