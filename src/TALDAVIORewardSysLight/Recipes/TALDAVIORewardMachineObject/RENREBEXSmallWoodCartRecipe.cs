/*
 * Turns 2 reward tokens into a Small Wood Cart at the TALDAVIORewardMachineObject. The constructor
 * assembles the one recipe and applies zero experience. It sets Carpentry-linked labor and craft
 * time, calls Initialize with the display name and family type, and lastly registers the family
 * with the crafting table.
 */
using System.Collections.Generic;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Items;
using Eco.Shared.Networking;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Interactions.Interactors;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Property;
using Eco.Gameplay.Systems.Message;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Mods.TechTree;
using Eco.Simulation;
using Eco.Simulation.Types;
using Eco.Simulation.Time;
using Eco.World;
using Eco.World.Blocks;

namespace Eco.Mods.TALDAVIORewardLight
{
    public class RENREBEXSmallWoodCartRecipe : RecipeFamily
    {
        public RENREBEXSmallWoodCartRecipe()
        {
            
            // Crafting once consumes 2 TALDAVIORewardTokenItem and yields 1 SmallWoodCartItem. The
            // true argument makes the token cost static, so it is not reduced by modifiers.
            this.Recipes = new List<Recipe> 
			{

                new Recipe(
"SmallWoodCart",
Localizer.DoStr("Small Wood Cart"),
new IngredientElement[]
{
new IngredientElement(typeof(TALDAVIORewardTokenItem), 2, true),
},
new CraftingElement[]
{
    new CraftingElement<SmallWoodCartItem>(1),
}
)
			};
            this.ExperienceOnCraft = 0;
            // Labor has a 10-calorie base tied to Carpentry.
            this.LaborInCalories = CreateLaborInCaloriesValue(10f, typeof(CarpentrySkill));
			// There are 10 base minutes, scaled by Carpentry and its focused and parallel speed
			// talents; typeof(RENREBEXSmallWoodCartRecipe) keys the value to this family.
			this.CraftMinutes = CreateCraftTimeValue(typeof(RENREBEXSmallWoodCartRecipe), 10, typeof(Eco.Mods.TechTree.CarpentrySkill),typeof(Eco.Mods.TechTree.CarpentryFocusedSpeedTalent),typeof(Eco.Mods.TechTree.CarpentryParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Small Wood Cart"), typeof(RENREBEXSmallWoodCartRecipe));
            // The registration follows Initialize so the table receives a configured family.
            CraftingComponent.AddRecipe(typeof(TALDAVIORewardMachineObject), this);
        }
    }
}
